/*
 * Carries full Timesheet records for DeleteTimesheets. The constructor starts the list empty, so
 * callers can add records without creating it first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class DeleteTimesheetsRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public List<Timesheet> Timesheets { get; set; }

        public DeleteTimesheetsRequest()
        {
            Timesheets = new List<Timesheet>();
        }
    }
}
