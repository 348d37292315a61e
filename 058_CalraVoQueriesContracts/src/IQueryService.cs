/*
 * Declares the one service operation that runs a query, with SystemFault and ApplicationFault as
 * its declared faults.
 */
using System.ServiceModel;
using Sage.Common.Faults;
using Sage.Common.Security;
using Sage.Common.Syndication.Contracts;

namespace CalraVo.Queries.Contracts
{
    [ServiceContract()]
    public interface IQueryService
    {
        [OperationContract()]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        RunQueryResponse RunQuery(RunQueryRequest request);
    }
}
