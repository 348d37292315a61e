/*
 * Fault detail sent when credentials are rejected. It holds a message and a flag saying whether
 * the user must change their password.
 */
using System.Runtime.Serialization;

namespace CalraVo.Authentication.Contracts
{    
    [DataContract]
    public class InvalidCredentials
    {
        /// <summary>
        /// The single-argument form leaves RequiresPasswordChange false.
        /// </summary>
        public InvalidCredentials(string message)
        {
            Message = message;
            RequiresPasswordChange = false;
        }

        public InvalidCredentials(string message, bool requiresPasswordChange)
        {
            Message = message;
            RequiresPasswordChange = requiresPasswordChange;
        }

        /// <summary>
        /// Private setters keep both values fixed once the fault is built; only the constructors
        /// set them here.
        /// </summary>
        [DataMember]
        public bool RequiresPasswordChange { get; private set; }

        [DataMember]
        public string Message { get; private set; }
    }
}
