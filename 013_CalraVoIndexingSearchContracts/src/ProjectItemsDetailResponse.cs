using System.ServiceModel;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Data contracts for processing this service call
    /// </summary>
    [MessageContract]
    public class ProjectItemsDetailResponse
    {
        /// <summary>
        /// Order fixes the body position; changing it alters the message shape existing clients
        /// expect.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ProjectItemIndexData ProjectItemIndexData { get; set; }
    }
}
