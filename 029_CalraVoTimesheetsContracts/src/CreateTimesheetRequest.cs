/*
 * Request for CreateTimesheet carrying a single record, which stays null until a caller assigns
 * it.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class CreateTimesheetRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public Timesheet Timesheet { get; set; }
    }
}
