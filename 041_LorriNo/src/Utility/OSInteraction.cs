using System;
using System.Diagnostics;

namespace LorriNo.Utility
{
    /// <summary>Calls on the operating system.</summary>
    public static class OSInteraction
    {
        /// <summary>Opens the system's Scheduled Tasks window, where the update tasks can be edited.</summary>
        public static void LaunchTaskScheduler()
        {
            try
            {
                Process.Start("control.exe", "schedtasks");
            }
            catch (Exception ex)
            {
                Log.WriteEntry("Unable to open the task scheduler. " + ex.Message, LogEntryType.Warning, LogEntrySource.AdminUtility);
            }
        }
    }
}
