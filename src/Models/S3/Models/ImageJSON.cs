/*
 * JSON model whose "images" array maps to a list of S3Image objects.
 */
using Model.S3;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.S3.Models   
{
    [JsonObject]
    public class ImageJSON
    {
        [JsonProperty("images")]
        public List<S3Image> images { get; set; }
    }
}
