using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Data contracts for processing this service call
    /// </summary>
    [DataContract]
    public sealed class ProjectItemIndexData
    {
        /// <summary>
        /// List of ProjectItemMatchDetail that were found
        /// </summary>
        [DataMember]
        public List<ProjectItemMatchDetail> Matches { get; set; }

        /// <summary>
        /// The data contract serializer does not run this constructor, so a received message
        /// without Matches leaves the list null despite this default.
        /// </summary>
        public ProjectItemIndexData()
        {
            Matches = new List<ProjectItemMatchDetail>();
        }
    }
}
