/*
 * Two enums that describe log entries: LogEntrySource names the area that wrote an entry, and each
 * member carries a readable Description text. LogEntryType gives the entry's severity.
 */
using System.ComponentModel;

namespace LorriNo.Utility
{
    public enum LogEntrySource
    {
        [Description("Admin Utility")]
        AdminUtility,
        [Description("AU/Scheduled Tasks")]
        AUScheduledTasks,
        [Description("BI Core")]
        BICore,
        [Description("Update Data")]
        UpdateData,
        [Description("Setting")]
        Setting,
        [Description("Application")]
        Application,
    }

    public enum LogEntryType
    {
        Error,
        Information,
        Warning,
    }
}
