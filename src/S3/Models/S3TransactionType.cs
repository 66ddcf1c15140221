/*
 * Names the five kinds of operation an S3 storage transaction can be.
 */
using System.Collections.Concurrent;

namespace Model.S3.Models
{
    public enum S3TransactionType { UPLOAD, DOWNLOAD, DELETE, COPY , INQUIRE }
}
