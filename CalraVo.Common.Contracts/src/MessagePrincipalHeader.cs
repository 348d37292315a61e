using System.Runtime.Serialization;
using System.ServiceModel;

namespace CalraVo.Common.Contracts
{
    /// <summary>
    /// The caller's identity as the services read it: the session that OpenSession issued.
    /// </summary>
    [DataContract(Namespace = "http://schemas.calravo.com/common")]
    public class MessagePrincipal
    {
        [DataMember]
        public string SessionID { get; set; }
    }

    /// <summary>
    /// Base of every request that needs a session: the principal travels as a message header, and
    /// is there from construction so callers can write request.Principal.SessionID = ….
    /// </summary>
    [MessageContract]
    public class MessagePrincipalHeader
    {
        public MessagePrincipalHeader()
        {
            Principal = new MessagePrincipal();
        }

        [MessageHeader(Namespace = "http://schemas.calravo.com/common")]
        public MessagePrincipal Principal { get; set; }
    }
}
