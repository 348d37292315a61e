/*
 * Response message that returns one page of query results: the total record count, the page
 * number, and rows of string cells.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using Sage.Common;
using Sage.Common.Syndication.Contracts;
using System.Collections.Generic;
using System.Collections;

namespace CalraVo.Queries.Contracts
{
    [MessageContract()]
    public class RunQueryResponse
    {
        public RunQueryResponse()
        {
            // Starts Data as an empty list of rows, so a response with no rows still has a
            // non-null Data.
            Data = new List<List<string>>();
        }

        [MessageBodyMember(Order = 1)]
        public int TotalRecords { get; set; }
        [MessageBodyMember(Order = 2)]
        public int Page { get; set; }
        [MessageBodyMember(Order = 3)]
        public IEnumerable<IEnumerable<string>> Data { get; set; }
    }
}
