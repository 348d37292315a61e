using System;
using System.Runtime.Serialization;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Data contracts for processing this service call
    /// </summary>
    [DataContract]
    public sealed class SearchIndexData
    {
        /// <summary>
        /// Input search term - ie. "John"
        /// </summary>
        [DataMember]
        public String SearchTerm { get; set; }
    }
}
