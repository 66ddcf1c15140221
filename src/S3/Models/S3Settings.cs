namespace Model.S3.Models
{
    /// <summary>
    /// Holds the account, credential and bucket values used for S3 image storage.
    /// </summary>
    public class S3Settings
    {
        /// <summary>
        /// The AWS Account Number
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// The AWS S3 Access Key
        /// </summary>
        public string AccessKey { get; set; }

        /// <summary>
        /// The AWS S3 Secret Access Key
        /// </summary>
        public string SecretAccessKey { get; set; }

        /// <summary>
        /// The AWS S3 Bucket Name for the store
        /// </summary>
        public string S3BucketName { get; set; }

        /// <summary>
        /// The AWS S3 Folder Prefix
        /// </summary>
        public string prefix { get; set; }
    }
}
