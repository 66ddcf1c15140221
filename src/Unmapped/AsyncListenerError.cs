/*
 * Plain container for one error report: message, stack trace, extra details and the exception
 * itself.
 */
using System;

namespace Model.Unmapped
{
    public class AsyncListenerError
    {
        public int Id { get; set; }
        public string Error { get; set; }
        public string StackTrace { get; set; }
        public string MiscDetails { get; set; }
        public Exception Exception { get; set; }
    }
}
