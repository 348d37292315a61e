using System;
using System.Runtime.Serialization;

namespace Sage.Client.Common
{
    /// <summary>
    /// The back end refused the request because the user may not do it.
    /// </summary>
    [Serializable]
    public class UnauthorisedRequestException : Exception
    {
        public UnauthorisedRequestException()
            : base("You are not authorised to carry out this request.")
        {
        }

        public UnauthorisedRequestException(string message)
            : base(message)
        {
        }

        protected UnauthorisedRequestException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
