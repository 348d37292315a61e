using Sage.Common.Faults;
using System.ServiceModel;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Service contract for searching project items MRU for new timesheet entries.
    /// </summary>
    [ServiceContract]
    public interface ISearchIndexService
    {
        /// <summary>
        /// Search project items MRU for new timesheet transactions
        /// </summary>
        /// <param name="request">Request containing standard principal header and search term.</param>
        /// <returns>Response containing a list of MRU project items.</returns>
        [OperationContract]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        SearchProjectItemsWithTimesheetMRUResponse SearchProjectItemsWithTimesheetMRU(SearchProjectItemsWithTimesheetMRURequest request);

        /// <summary>
        /// Search project items MRU for new expense entries
        /// </summary>
        /// <param name="request">Request containing standard principal header and search term.</param>
        /// <returns>Response containing a list of MRU project items.</returns>
        [OperationContract]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        SearchProjectItemsWithExpenseMRUResponse SearchProjectItemsWithExpenseMRU(SearchProjectItemsWithExpenseMRURequest request);

        /// <summary>
        /// Get the details (ie. Description) for the project item ids supplied.
        /// </summary>
        /// <param name="request">Request containing standard principal header and a list of project item id(s) to search on.</param>
        [OperationContract]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        ProjectItemsDetailResponse GetProjectItemsDetail(ProjectItemsDetailRequest request);
    }
}
