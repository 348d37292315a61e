/*
 * Empty reply shared by the Submit, Authorise and Reject operations.
 */
using System.ServiceModel;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class ChangeTimesheetStatusesResponse
    {
    }
}
