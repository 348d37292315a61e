/*
 * Request message to close a session, carrying only the members inherited from
 * MessagePrincipalHeader.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class CloseSessionRequest : MessagePrincipalHeader
    {        
    }
}
