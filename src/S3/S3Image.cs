/*
 * Carries an uploaded image's key and public URL; JSONStringify serializes it with Json.NET under
 * the camel-case JsonProperty names.
 */
namespace Model.S3
{
    using Newtonsoft.Json;

    [JsonObject(Id = "S3Image")]
    public class S3Image
    {
        [JsonProperty("s3ImageKey")]
        public string s3ImageKey { get; set; }

        [JsonProperty("imagePublicUrl")]
        public string imagePublicUrl { get; set; }

        public string JSONStringify()
        {
            return JsonConvert.SerializeObject(this);
        }

    }
}
