/*
 * Reply to GetTimeRecordsBetweenDates; each record is a Timesheet, and the sequence stays null
 * until it is set.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimeRecordsBetweenDatesResponse
    {
        [MessageBodyMember(Order = 1)]
        public IEnumerable<Timesheet> TimeRecords { get; set; }
    }
}
