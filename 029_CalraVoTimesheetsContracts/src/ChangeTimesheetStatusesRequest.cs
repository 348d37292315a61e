/*
 * Batch request shared by SubmitTimesheets, AuthoriseTimesheets and RejectTimesheets. The sequence
 * has no default value, so it stays null until it is set.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class ChangeTimesheetStatusesRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public IEnumerable<ChangeTimesheetStatusesData> Timesheets { get; set; }
    }
}
