using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace ZenteLor.Service
{
    /// <summary>
    /// An error raised on the service side, sent to the client as plain data.
    /// </summary>
    [DataContract]
    public class ApplicationFault
    {
        public ApplicationFault(Exception exception)
        {
            ExceptionType = exception.GetType().FullName;
            Message = exception.Message;
            DebugInfo = exception.DebugInfo();
        }

        [DataMember]
        public string ExceptionType { get; private set; }

        [DataMember]
        public string Message { get; private set; }

        /// <summary>
        /// The exception with its inner exceptions and stack traces, as TraceEx prints it.
        /// </summary>
        [DataMember]
        public string DebugInfo { get; private set; }
    }
}
