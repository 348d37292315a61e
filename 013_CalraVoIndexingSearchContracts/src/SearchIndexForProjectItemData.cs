using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Data contracts for processing this service call
    /// </summary>
    [DataContract]
    public sealed class SearchIndexForProjectItemData
    {
        /// <summary>
        /// The data contract serializer skips this constructor, so a received request lacking
        /// ProjectItemIds arrives with a null list, not an empty one.
        /// </summary>
        public SearchIndexForProjectItemData()
        {
            ProjectItemIds = new List<Int64>(); 
        }

        /// <summary>
        /// Project item Ids - ie. 1
        /// </summary>
        [DataMember]
        public List<Int64> ProjectItemIds { get; set; }
    }
}
