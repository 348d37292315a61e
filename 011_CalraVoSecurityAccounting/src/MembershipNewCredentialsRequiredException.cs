/*
 * Declares a serializable exception with no extra members; its constructors cover the empty,
 * message-only, message-with-inner-exception and serialization cases, each forwarding to the
 * matching Exception constructor.
 */
using System;
using System.Runtime.Serialization;

namespace CalraVo.Security.Accounting
{
    [Serializable]
    public class MembershipNewCredentialsRequiredException : Exception
    {
        public MembershipNewCredentialsRequiredException()
        {
        }

        public MembershipNewCredentialsRequiredException(string message)
            : base(message)
        {
        }

        public MembershipNewCredentialsRequiredException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Needed so a serialized instance can be rebuilt; base state is restored by Exception.
        /// </summary>
        protected MembershipNewCredentialsRequiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
