/*
 * Request for GetTimesheetDetail that names one record by its non-nullable long id.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimesheetDetailRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public long TimesheetID { get; set; }
    }
}
