/*
 * Lists record ids for GetTimesheetsDetail. The constructor starts the list empty, so ids can be
 * added without creating it first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimesheetsDetailRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public List<long> TimesheetIds { get; set; }

        public TimesheetsDetailRequest()
        {
            TimesheetIds = new List<long>();
        }
    }
}
