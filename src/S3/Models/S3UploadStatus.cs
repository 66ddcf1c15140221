/*
 * Holds an image upload's outcome; ToJSON round-trips only the key and public URL through
 * S3Image's serializer, so Error and ThumbNail never reach the JSON.
 */
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace Model.S3.Models
{
    public class S3UploadStatus
    {
        public string S3ImageKey { get; set; }
        public string imagePublicUrl { get; set; }
        
        public string Error { get; set; }

        public Image ThumbNail { get; set; }

        public JObject ToJSON()
        {
            
            return JObject.Parse(new S3Image { imagePublicUrl = this.imagePublicUrl, s3ImageKey = this.S3ImageKey }.JSONStringify());
        }
    }
}
