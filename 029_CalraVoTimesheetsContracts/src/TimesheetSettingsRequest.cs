/*
 * Request for GetTimesheetSettings with no body members; its explicit constructor does nothing.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimesheetSettingsRequest : MessagePrincipalHeader
    {
        public TimesheetSettingsRequest()
        {
        }
    }
}
