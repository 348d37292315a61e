/*
 * Declares a WCF service whose two report operations share one request and response type, and each
 * may return an application or system fault.
 */
using System;
using System.ServiceModel;
using Sage.Common.Faults;

namespace CalraVo.Reports.Contracts
{
    [ServiceContract]
    public interface IReportService
    {
        /// <summary>
        /// Clients must send exactly this Action string to reach the operation.
        /// </summary>
        [OperationContract(Action="ReportService/RunTimesheetReport")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        RunReportResponse RunTimesheetReport(RunReportRequest request);

        [OperationContract(Action = "ReportService/RunExpenseReport")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        RunReportResponse RunExpenseReport(RunReportRequest request);
    }
}
