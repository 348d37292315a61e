/*
 * Builds the confirmation sentence shown after a batch of timesheets is saved, submitted,
 * authorised, rejected or deleted. Each public overload supplies the succeeded count and a verb to
 * one private formatter. That formatter picks a translated subject and the matching verb
 * agreement.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using Sage.Client.Common.Helpers;
    using CalraVo.Mvc.Timesheets.Helpers;

    /// <summary>
    /// ViewModel Extensions
    /// </summary>
    public static class ViewModelExtensions
    {
        public static string FormatSuccessMessage(this ResultsTimesheetsViewModel model)
        {
            // Only Save gives "saved"; every other action, including Nothing, gives "submitted".
            return FormatSuccessMessage(model.SucceededTimesheets.Count, model.Action == TimesheetAction.Save ? "saved" : "submitted");
        }

        public static string FormatSuccessMessage(this SubmitResultsTimesheetsViewModel model)
        {
            return FormatSuccessMessage(model.SucceededTimesheets.Count, "submitted");
        }

        public static string FormatSuccessMessage(this AuthoriseResultsTimesheetsViewModel model)
        {
            return FormatSuccessMessage(model.SucceededTimesheets.Count, "authorised");
        }

        public static string FormatSuccessMessage(this RejectResultsTimesheetsViewModel model)
        {
            return FormatSuccessMessage(model.SucceededTimesheets.Count, "rejected");
        }

        public static string FormatSuccessMessage(this DeleteResultsTimesheetsViewModel model)
        {
            return FormatSuccessMessage(model.SucceededTimesheets.Count, "deleted");
        }

        private static string FormatSuccessMessage(int count, string operation)
        {
            // Only a count of exactly 1 takes the "has been" branch; 0 and 2 or more take "have
            // been". For example, a count of 3 with "deleted" gives "3 <translated key> have been
            // deleted."
            string subject = count == 1
                                 ? CyraliaConfigurableNameManager.Translate("{TimeTransaction/LS}") +
                                   " has been"
                                 : CyraliaConfigurableNameManager.Translate("{TimeTransaction/LP}") +
                                   " have been";
            return string.Format("{0} {1} {2}.", count, subject, operation);
        }
    }
}
