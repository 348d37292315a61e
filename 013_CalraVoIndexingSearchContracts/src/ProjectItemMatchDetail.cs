using MideRio.Contracts.TimesheetsAndExpenses;
using System.Runtime.Serialization;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>
    /// Data contracts for processing this service call
    /// </summary>
    [DataContract]
    public sealed class ProjectItemMatchDetail : ISearchProjectItemMatch
    {
        /// <summary>
        /// Provide unique input strings to help keep track of a given field match
        /// </summary>
        [DataMember]
        public string UniqueIdentity { get; set; }

        /// <summary>
        /// What is being searched for
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// How the match was derived
        /// </summary>
        [DataMember]
        public MatchTypeEnum MatchType { get; set; }
    }
}
