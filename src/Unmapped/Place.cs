/*
 * Maps one JSON search result's formatted_address and name fields to properties through Json.NET.
 */
using Newtonsoft.Json;

namespace Model.Unmapped
{
    public class Place
    {
        [JsonProperty("formatted_address")]
        public string FormattedAddress { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
