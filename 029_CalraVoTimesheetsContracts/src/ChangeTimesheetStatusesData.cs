/*
 * One entry in a status-change batch: it pairs a timesheet identifier with a free-text reason, and
 * both are serialized as data members.
 */
using System.Runtime.Serialization;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Timesheets.Contracts
{
    [DataContract]
    public sealed class ChangeTimesheetStatusesData : ITimesheetStatusChange
    {
        [DataMember]
        public TimesheetIdentifier Timesheet { get; set; }
        [DataMember]
        public string Reason { get; set; }
    }
}
