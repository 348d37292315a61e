/*
 * Message contracts for the report operations: the request adds report keys to the inherited
 * principal header, and the response carries the report as a stream that Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Sage.Common.Faults;
using CalraVo.Common.Contracts;

namespace CalraVo.Reports.Contracts
{
    [MessageContract]
    public class RunReportRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order=1)]
        public System.Collections.IEnumerable Keys { get; set; }
    }

    [MessageContract]
    public class RunReportResponse : IDisposable
    {
        /// <summary>
        /// This is a header because, in WCF, a body that holds a Stream may have no other body
        /// member.
        /// </summary>
        [MessageHeader]
		public bool StreamContainsData;

        [MessageBodyMember(Order=1)]
		public System.IO.Stream Report;

        #region IDisposable Members

        public void Dispose() { if (Report != null)  Report.Dispose(); }

        #endregion
    }            
}
