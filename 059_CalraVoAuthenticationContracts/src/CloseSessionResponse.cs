/*
 * Empty WCF reply message returned when a session is closed.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class CloseSessionResponse
    {
    }
}
