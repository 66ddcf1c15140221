/*
 * Records a timed S3 operation; both timestamps start at construction time, and Delta reports the
 * gap between them.
 */
using System;

namespace Model.S3.Models
{
    public class S3Log
    {
        public S3Log()
        {
            StartingTimestamp = DateTime.Now;
            EndingTimestamp = DateTime.Now;
        }

        public DateTime StartingTimestamp { get; set; }

        public DateTime EndingTimestamp { get; set; }

        public string Delta
        {
            // Truncates, so 1234.9 ms shows as "1234ms"; an ending before the starting time gives
            // a negative value.
            get { return string.Format("{0}ms", (int)(EndingTimestamp - StartingTimestamp).TotalMilliseconds); }
        }

        public string FileName { get; set; }

        public S3TransactionType TransactionType { get; set; }
    }
}
