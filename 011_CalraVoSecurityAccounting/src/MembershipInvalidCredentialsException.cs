/*
 * Defines a serializable exception type that adds no data of its own; each of its four
 * constructors passes the message, inner exception or serialization data straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CalraVo.Security.Accounting
{
    [Serializable]
    public class MembershipInvalidCredentialsException : Exception
    {
        public MembershipInvalidCredentialsException()
        {
        }

        public MembershipInvalidCredentialsException(string message)
            : base(message)
        {
        }

        public MembershipInvalidCredentialsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runs during deserialization; it restores only the fields the base Exception stores.
        /// </summary>
        protected MembershipInvalidCredentialsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
