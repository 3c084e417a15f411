using System;
using System.Runtime.Serialization;

namespace ICOM7300Memories
{
    /// <summary>
    /// Exception that may be thrown on serial communication problems
    /// with the ICOM7300.
    /// </summary>
    /// 
    [Serializable()]
    public class ICOM7300Exception : Exception
    {
        /// <summary>
        /// Standard exception constructors, including the protected serialization constructor that
        /// [Serializable] needs for cross-boundary transfer.
        /// </summary>
        public ICOM7300Exception() : base() { }
        public ICOM7300Exception(string message) : base(message) { }
        public ICOM7300Exception(string message, Exception inner) : base(message, inner) { }
        protected ICOM7300Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
