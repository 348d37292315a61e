namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using CalraVo.Mvc.Common.ViewModels;

    /// <summary>
    /// One row of the time-recording screen: a week of daily entries against one project item, with
    /// rates and narrative shared across the week.
    /// </summary>
    public class WeeklyTimesheetViewModel
    {
        public const string StartDateField = "StartDate";

        public WeeklyTimesheetViewModel()
        {
            this.Timesheets = new List<TimesheetViewModel>();
            this.Common = new CommonTimesheetViewModel();
        }

        /// <summary>
        /// Constructor that takes a day in the week.
        /// </summary>
        /// <param name="dayInWeek">DateTime</param>
        /// <param name="settings">ITimesheetSettings</param>        
        public WeeklyTimesheetViewModel(DateTime dayInWeek, ITimesheetSettings settings)
        {
            this.Common = new CommonTimesheetViewModel(settings);

            this.ConstructTimesheets(dayInWeek, settings);
        }                                         

        /// <summary>
        /// Constructor that takes a collection of timesheets.
        /// </summary>
        public WeeklyTimesheetViewModel(IList<ITimesheet> timesheets, ITimesheetSettings settings, ProjectItemLookupViewModel projectitem)
        {
            this.Common = new CommonTimesheetViewModel(timesheets.FirstOrDefault(), settings, projectitem);

            this.ConstructTimesheets(timesheets, settings);
        }

        private void ConstructTimesheets(DateTime dayInWeek, ITimesheetSettings settings)
        {
            this.Timesheets = new List<TimesheetViewModel>();

            DateTime weekStart = StartOfWeek(dayInWeek, settings.StartDayOfWeek);

            this.WeekCommencing = weekStart.ToShortDateString();

            // Saturday and Sunday are dropped unless weekend working is allowed, so Timesheets
            // holds five or seven entries in week order.
            for (int i = 0; i < 7; i++)
            {
                DateTime day = weekStart.AddDays(i);

                if (day.DayOfWeek == DayOfWeek.Saturday ||
                    day.DayOfWeek == DayOfWeek.Sunday)
                {
                    //only add the saturdays and sundays if weekend working is true
                    //on the settings.
                    if (settings.AllowWeekendWorking)
                    {
                        // there was no timesheet for this day create a default one.
                        this.Timesheets.Add(new TimesheetViewModel(day, settings));
                    }
                }
                else
                {
                    // there was no timesheet for this day create a default one.
                    this.Timesheets.Add(new TimesheetViewModel(day, settings));
                }
            }
        }

        private void ConstructTimesheets(IList<ITimesheet> timesheets, ITimesheetSettings settings)
        {
            this.Timesheets = new List<TimesheetViewModel>();

            // A null or empty list leaves Timesheets empty and WeekCommencing unset.
            if (timesheets != null && timesheets.Count > 0)
            {
                // The week is taken from the first timesheet's date; timesheets are matched to
                // days by weekday only, so entries from another week would land in this one.
                DateTime weekStart = StartOfWeek(timesheets.First().Date, settings.StartDayOfWeek);

                this.WeekCommencing = weekStart.ToShortDateString();

                for (int i = 0; i < 7; i++)
                {
                    DateTime day = weekStart.AddDays(i);

                    if (day.DayOfWeek == DayOfWeek.Saturday ||  day.DayOfWeek == DayOfWeek.Sunday)
                    {
                        //only add the saturdays and sundays if weekend working is true
                        //on the settings.
                        if (settings.AllowWeekendWorking)
                        {
                            //check to see if the day has a timesheet associated with it.
                            var timesheet = timesheets.Where(x => x.Date.DayOfWeek == day.DayOfWeek).FirstOrDefault();
                            if (timesheet != null)
                            {
                                this.Timesheets.Add(new TimesheetViewModel(timesheet, settings));
                            }
                            else
                            {
                                // there was no timesheet for this day create a default one.
                                this.Timesheets.Add(new TimesheetViewModel(day, settings));
                            }
                        }
                    }
                    else
                    {

                        //check to see if the day has a timesheet associated with it.
                        var timesheet = timesheets.Where(x => x.Date.DayOfWeek == day.DayOfWeek).FirstOrDefault();
                        if (timesheet != null)
                        {
                            this.Timesheets.Add(new TimesheetViewModel(timesheet, settings));
                        }
                        else
                        {
                            // there was no timesheet for this day create a default one.
                            this.Timesheets.Add(new TimesheetViewModel(day, settings));
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Walks back to the most recent firstDayOfWeek, counting day itself. For example, a
        /// Wednesday with a Monday week start gives diff 3, so Monday; a Sunday gives -1 + 7 = 6,
        /// so the Monday before.
        /// </summary>
        private static DateTime StartOfWeek(DateTime day, DayOfWeek firstDayOfWeek)
        {
            int diff = day.DayOfWeek - firstDayOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }

            return day.AddDays(-diff);
        }

        /// <summary>
        /// Gets and sets the collection of timesheets.
        /// </summary>
        public List<TimesheetViewModel> Timesheets { get; set; }

        public CommonTimesheetViewModel Common { get; set; }

        [System.ComponentModel.DisplayName("Week Beginning")]
        public string WeekCommencing { get; set; }

        /// <summary>
        /// Only entries that are changed go to the service; posted entries are always left out.
        /// </summary>
        public List<ITimesheet> ToTimesheetList(TimesheetAction action)
        {
            List<ITimesheet> timesheets = new List<ITimesheet>();

            foreach (TimesheetViewModel timesheet in this.Timesheets)
            {
                if (HasChanged(timesheet))
                {
                    timesheets.Add(new Timesheet(timesheet, this.Common, action));
                }
            }

            return timesheets;
        }

        /// <summary>
        /// Drops entries with zero hours, including existing records zeroed by the user.
        /// </summary>
        public List<ITimesheet> ToNonZeroTimesheetList(TimesheetAction action)
        {
            var timesheets = this.ToTimesheetList(action);

            return timesheets.Where(ts => ts.Hours != 0).ToList();
        }

        public List<TimesheetViewModel> ToNonZeroTimesheets()
        {
            // Compares the HoursMinutes time span, unlike ToNonZeroTimesheetList, which compares
            // decimal hours.
            return this.Timesheets.Where(ts => !TimeSpan.Zero.Equals(ts.Hours.Time)).ToList();
        }

        public List<TimesheetViewModel> ToTimesheetList()
        {
            // Same rule as HasChanged but compares the time span instead of decimal hours.
            return this.Timesheets.Where(ts => !ts.IsPosted && (ts.TimeRecordId.HasValue || !TimeSpan.Zero.Equals(ts.Hours.Time))).ToList();
        }

        /// <summary>
        /// Determines what reords have changed on the front end.
        /// </summary>
        private bool HasChanged(TimesheetViewModel model)
        {
            if (model.IsPosted)
            {
                return false;
            }

            // An existing record counts as changed even with zero hours, so clearing a day's hours
            // is still sent; a new record with zero hours is skipped.
            return (model.TimeRecordId.HasValue || model.Hours.DecimalHours != 0);
        }
    }
}
