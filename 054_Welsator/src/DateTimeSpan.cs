/*
 * Immutable start and end pair with no ordering check.
 */
using System;

namespace Welsator
{
    public struct DateTimeSpan
    {
        readonly DateTime start;
        readonly DateTime end;

        public DateTimeSpan(DateTime start, DateTime end)
        {
            this.start = start;
            this.end = end;
        }

        public DateTime Start
        {
            get { return start; } 
        }

        public DateTime End
        {
            get { return end; }
        }

        /// <summary>
        /// Fills the DateTimeSpanString resource with Start as argument 0 and End as argument 1;
        /// the dates are formatted by the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format(Properties.Resources.DateTimeSpanString, Start, End);
        }
    }
}
