using System;
using System.Data.SqlTypes;

namespace Sage.Client.Core.Web.Validators
{
    public static class DateRangeValidator
    {
        /// <summary>
        /// Validates whether a string is a valid date for out SQL database.
        /// </summary>
        /// <param name="dateStringToValidate">The string to validate. </param>
        /// <returns>True or false, depending on whether the string can be converted to a date supported by SQL Server</returns>
        public static bool IsValidDate(string dateStringToValidate, out string message)
        {
            message = string.Empty;

            DateTime date;

            if (!DateTime.TryParse(dateStringToValidate, out date))
            {
                message = string.Format("{0} is not a valid date.", dateStringToValidate);
                return false;
            }

            // A string that parses must still pass the SQL Server range check.
            return IsValidDate(date, out message);
        }

        /// <summary>
        /// Validates whether a date is a valid date for out SQL database.
        /// </summary>
        /// <param name="dateTimeToValidate">The date to validate. </param>
        /// <returns>True or false, depending on whether the date is a <see cref="DateTime">date</see> supported by SQL Server</returns>
        public static bool IsValidDate(DateTime dateTimeToValidate, out string message)
        {
            var format = "The date must be between {0:d} and {1:d}.";
            var minDateTime = SqlDateTime.MinValue.Value;
            var maxDateTime = SqlDateTime.MaxValue.Value;
            // The upper bound is shown as 9998 to match the year-9999 rejection below; Replace
            // changes every "9999" in the formatted text.
            var rangeMessage = string.Format(format, minDateTime, maxDateTime).Replace(@"9999", @"9998");
            var isValid = true;

            message = string.Empty;

            try
            {
                // Round-tripping through text drops fractional seconds, so SqlDateTime's coarser
                // precision never affects the result; out-of-range years raise SqlTypeException.
                var convertedDate = dateTimeToValidate.ToString("yyyy-MM-dd HH:mm:ss");
                var validatedDate = SqlDateTime.Parse(convertedDate);

                // SqlDateTime.MaxValue falls in year 9999, so dates in that final year are
                // rejected too; this keeps the accepted range in line with the 9998 shown in
                // rangeMessage.
                if (validatedDate.Value.Year >= 9999)
                {
                   isValid = false;
                   message = rangeMessage;
                }
            }
            catch (SqlTypeException)
            {
                isValid = false;
                message = rangeMessage;
            }

            return isValid;
        }
    }
}
