/*
 * Request message for running a query. It names the query by ID, asks for one page of a given size
 * and passes the filter and sort lists in body order 1 to 5, and it derives from
 * MessagePrincipalHeader.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Sage.Common.Syndication.Contracts;
using CalraVo.Common.Contracts;

namespace CalraVo.Queries.Contracts
{
    [MessageContract()]
    public class RunQueryRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// Starts both lists empty so a request built with this constructor never has null Filters
        /// or Sorts.
        /// </summary>
        public RunQueryRequest()
        {
            Sorts = new List<Sort>();
            Filters = new List<Filter>();
        }

        [MessageBodyMember(Order = 1)]
        public string QueryID { get; set; }
        /// <summary>
        /// Page defaults to 1, while PageSize defaults to 0; neither value is range-checked here.
        /// </summary>
        private int _page = 1;
        [MessageBodyMember(Order = 2)]
        public int Page
        {
            get { return _page; }
            set { _page = value; }
        }
        [MessageBodyMember(Order = 3)]
        public int PageSize { get; set; }

        [MessageBodyMember(Order = 4)]
        public IEnumerable<Filter> Filters { get; set; }
        [MessageBodyMember(Order = 5)]
        public IEnumerable<Sort> Sorts { get; set; }
    }
}
