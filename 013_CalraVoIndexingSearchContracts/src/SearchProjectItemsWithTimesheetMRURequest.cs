using CalraVo.Common.Contracts;
using System.ServiceModel;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Data contracts for processing this service call
    /// </summary>
    [MessageContract]
    public class SearchProjectItemsWithTimesheetMRURequest : MessagePrincipalHeader
    {
        /// <summary>
        /// Order fixes this member's place in the body; the caller's identity comes from the
        /// inherited principal header.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public SearchIndexData SearchIndexData { get; set; }
    }
}
