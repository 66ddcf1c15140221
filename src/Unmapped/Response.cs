/*
 * Deserialization target for a JSON reply holding a list of Place results, attribution strings and
 * a status text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Model.Unmapped
{
    public class Response
    {
        [JsonProperty("results")]
        public List<Place> Results { get; set; }

        [JsonProperty("html_attributions")]
        public string[] HtmlAttributions { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
