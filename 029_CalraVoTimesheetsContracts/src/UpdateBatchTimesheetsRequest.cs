/*
 * Carries a list of timesheets for UpdateBatchTimesheets. The constructor starts the list empty,
 * so callers can add records without creating it first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class UpdateBatchTimesheetsRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public List<Timesheet> Timesheets { get; set; }

        public UpdateBatchTimesheetsRequest()
        {
            Timesheets = new List<Timesheet>();
        }
    }
}
