/*
 * Carries a list of timesheets for CreateBatchTimesheets. The constructor starts the list empty,
 * so callers can add records without creating it first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class CreateBatchTimesheetsRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public List<Timesheet> Timesheets { get; set; }

        public CreateBatchTimesheetsRequest()
        {
            Timesheets = new List<Timesheet>();
        }
    }
}
