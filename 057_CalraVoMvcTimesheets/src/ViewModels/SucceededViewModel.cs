/*
 * Carries the project item, display date and hours of one timesheet that was reported as processed
 * successfully.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using CalraVo.Mvc.Common.ViewModels;

    public class SucceededViewModel
    {
        public SucceededViewModel()
        {
        }

        public ProjectItemLookupViewModel ProjectItem { get; set; }

        public string Date { get; set; }

        public HoursMinutes Hours { get; set; }
    }
}
