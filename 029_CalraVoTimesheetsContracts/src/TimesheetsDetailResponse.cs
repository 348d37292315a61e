/*
 * Reply to GetTimesheetsDetail holding the records found and any application errors. The
 * constructor starts both lists empty, so a newly built response can be enumerated without null
 * checks.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Sage.Common.Faults;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimesheetsDetailResponse
    {
        [MessageBodyMember(Order = 1)]
        public IEnumerable<Timesheet> Timesheets { get; set; }

        [MessageBodyMember(Order = 2)]
        public IEnumerable<ApplicationError> Errors { get; set; }

        public TimesheetsDetailResponse()
        {
            Timesheets = new List<Timesheet>();
            Errors = new List<ApplicationError>();
        }
    }
}
