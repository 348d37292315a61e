/*
 * Reply to GetTimesheetDetail holding one record, which stays null until set. It also holds an
 * error list that the constructor starts empty, so callers can enumerate it without a null check.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Sage.Common.Faults;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimesheetDetailResponse
    {
        [MessageBodyMember(Order = 1)]
        public Timesheet Timesheet { get; set; }

        [MessageBodyMember(Order = 2)]
        public IEnumerable<ApplicationError> Errors { get; set; }

        public TimesheetDetailResponse()
        {
            Errors = new List<ApplicationError>();
        }
    }
}
