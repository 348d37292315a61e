/*
 * Reply to GetTimesheetSettings carrying one settings object, which stays null until it is set.
 */
using System.ServiceModel;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimesheetSettingsResponse
    {
        [MessageBodyMember(Order = 1)]
        public TimesheetSettings Settings { get; set; }
    }
}
