/*
 * Empty reply for CreateTimesheet; it has no body members at all.
 */
using System.ServiceModel;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class CreateTimesheetResponse
    {
    }
}
