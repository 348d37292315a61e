namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// Used to create a UI hours/minutes component for Timesheets.
    /// </summary>
    public class HoursMinutes
    {
        /// <summary>
        /// Initializes a new instance of the HoursMinutes class.
        /// </summary>
        public HoursMinutes()
        {
            this.Hours = 0;
            this.Minutes = 0;
            // Minutes is the default unit, so text with no unit given is parsed as hours and
            // minutes.
            this.WorkUnit = WorkUnitEnum.Minutes;
        }

        /// <summary>
        /// Initializes a new instance of the HoursMinutes class.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="workUnit">Work units.</param>
        public HoursMinutes(decimal value, WorkUnitEnum workUnit) : this()
        {
            this.WorkUnit = workUnit;
            // DecimalHours is set after WorkUnit and splits the value into hours and minutes, e.g.
            // 1.25 gives 1 hour and 15 minutes.
            this.DecimalHours = value;
        }

        /// <summary>
        /// Initializes a new instance of the HoursMinutes class.
        /// </summary>
        /// <param name="timeValueText">Time value text.</param>
        public HoursMinutes(string timeValueText) : this(timeValueText, WorkUnitEnum.Minutes)
        {
        }

        /// <summary>
        /// Initializes a new instance of the HoursMinutes class.
        /// </summary>
        /// <param name="timeValueText">Time value text.</param>
        /// <param name="workUnit">Work units.</param>
        public HoursMinutes(string timeValueText, WorkUnitEnum workUnit) : this()
        {
            this.WorkUnit = workUnit;
            this.ParseText(timeValueText);
        }

        /// <summary>
        /// Parse the timeValue string value.
        /// </summary>
        /// <param name="timeValueText">Time value text.</param>
        private void ParseText(string timeValueText)
        {
            // default to 0, 0 in all cases.
            if (string.IsNullOrEmpty(timeValueText))
            {
                // Empty or null text gives zero time rather than a parse failure.
                this.Hours = 0;
                this.Minutes = 0;
                return;
            }

            // Decimal format == "1.25" or "0.5" or "0.01"
            if (this.WorkUnit == WorkUnitEnum.Hours)
            {
                // Unparsable text leaves zero time; the result is not checked.
                this.TryParseDecimalFormat(timeValueText);
            }
            else
            {
                // Standard format is delimited
                // format is 08,00 or 08:00.
                if (!this.TryParseDelimitedFormat(timeValueText, ','))
                {
                    // A comma is tried first; text without one gives a single piece, which usually
                    // parses as hours alone, so the colon pass only runs when that fails. "8:30"
                    // yields 8 hours and 30 minutes only through this second pass.
                    this.TryParseDelimitedFormat(timeValueText, ':');
                }
            }
        }

        /// <summary>
        /// Attempt to parse the time as the decimal format.
        /// </summary>
        /// <param name="value">Time value text to parse.</param>
        /// <returns>Successful or not.</returns>
        private bool TryParseDecimalFormat(string value)
        {
            var success = false;
            decimal decimalHours;
            if (decimal.TryParse(value, out decimalHours))
            {
                // breaks this down into hours/minutes parts for us automatically.
                this.DecimalHours = decimalHours;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Attempt to parse the time as the delimited format.
        /// </summary>
        /// <param name="value">Time value text to parse.</param>
        /// <param name="delimiter">Delimiter to expect in value.</param>
        /// <returns>Successful or not.</returns>
        private bool TryParseDelimitedFormat(string value, char delimiter)
        {
            bool success = false;
            // Pieces past the second are ignored, so "8:30:15" reads as 8 hours 30 minutes.
            var timePieces = value.Split(new char[] { delimiter });
            string hourValue = string.Empty;
            string minuteValue = string.Empty;
            if (timePieces.Length > 0)
            {
                hourValue = timePieces[0];
                if (timePieces.Length > 1)
                {
                    minuteValue = timePieces[1];
                }
            }

            int hours = 0;
            if (!string.IsNullOrEmpty(hourValue))
            {
                // A failed parse leaves hours at 0.
                success = int.TryParse(hourValue, out hours);
            }

            this.Hours = hours;

            int minutes = 0;
            if (!string.IsNullOrEmpty(minuteValue))
            {
                // success reflects the last part parsed, so bad hours followed by good minutes
                // still reports success.
                success = int.TryParse(minuteValue, out minutes);
            }

            this.Minutes = minutes;
            return success;
        }

        /// <summary>
        /// Gets the time span represented by the hours and minutes.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public TimeSpan Time
        {
            get
            {
                // Minutes outside 0 to 59 still add up here, e.g. 1 hour and 90 minutes gives 2.5
                // hours.
                return TimeSpan.FromHours(Convert.ToDouble(this.DecimalHours));
            }
        }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        /// <value>The hours.</value>
        [Range(0, 24, ErrorMessage = "Hours must be between 0 and 24.")]
        public int Hours { get; set; }

        /// <summary>
        /// Gets or sets the minutes.
        /// </summary>
        /// <value>The minutes.</value>
        [Range(0, 59, ErrorMessage = "Minutes must be between 0 and 59.")]
        public int Minutes 
        { 
            get
            {
                // Minutes may hold a fraction from a decimal value; 0.01 hours is 0.6 minutes and
                // reads as 1. Math.Round on decimal rounds halves to even, so 0.5 reads as 0.
                return Convert.ToInt32(Math.Round(this._DecimalMinutes));
            }

            set
            {
                // Setting whole minutes drops any fraction held from a decimal value.
                this._DecimalMinutes = value; 
            }
        }

        /// <summary>
        /// Decimal minutes.
        /// </summary>
        private decimal _DecimalMinutes;

        /// <summary>
        /// Constructs or returns the hours in decimal format.
        /// </summary>
        [DisplayName("Hours")]
        [Range(0.0, 24.0, ErrorMessage = "Hours must be between 0.0 and 24.0")]
        public decimal DecimalHours
        {
            get
            {
                // Uses the unrounded minutes so the decimal value survives a round trip, e.g. 1.01
                // stays 1.01.
                return new decimal(this.Hours) + (this._DecimalMinutes / new Decimal(60));
            }

            set
            { 
                // 8.5 = e.g. 08 and 30 minutes.
                this.Hours = Convert.ToInt32(Decimal.Floor(value));
                // Keeps the fraction of the hour as minutes; 8.5 gives 30, 0.01 gives 0.6. For
                // negative values Remainder is negative too, so -0.5 gives -1 hour and 30 minutes.
                this._DecimalMinutes = Decimal.Remainder(value, 1) * 60;
            }
        }

        /// <summary>
        /// Gets or sets whether we are dealing with decimal values or hours.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public WorkUnitEnum WorkUnit { get; set; }

        /// <summary>
        /// Help the user understand what is going on here.
        /// </summary>
        public string FormatHint
        {
            get
            {
                // The hint tells the user which input format ParseText expects for this unit.
                if (this.WorkUnit == WorkUnitEnum.Hours)
                {
                    return "decimal";
                }
                else
                {
                    return "hh:mm";
                }
            }
        }

        /// <summary>
        /// Returns the HoursMinutes in a readable format.
        /// </summary>
        /// <returns>String representation of the HoursMinutes.</returns>
        public override string ToString()
        {
            if (this.WorkUnit == WorkUnitEnum.Hours)
            {
                // "F" gives two decimals in the current culture, so 1.25 hours shows as 1.25 and
                // 0.01 hours as 0.01.
                return this.Time.TotalHours.ToString("F");
            }
            else
            {
                // Minutes are padded to two digits, e.g. 8 hours 5 minutes shows as "8:05", which
                // parses back through the colon format.
                return string.Format("{0}:{1:00}", this.Hours, this.Minutes);
            }
        }
    }
}
