/*
 * Request for the company list, carrying only the members inherited from MessagePrincipalHeader.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ListCompaniesRequest : MessagePrincipalHeader
    {
    }
}
