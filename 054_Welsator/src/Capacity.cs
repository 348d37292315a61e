/*
 * Immutable value of a total TimeSpan plus a start and an end DateTime, all stored as given.
 */
using System;

namespace Welsator
{
    public struct Capacity
    {
        readonly TimeSpan capacityTotal;
        readonly DateTime capacityStart;
        readonly DateTime capacityEnd;

        /// <summary>
        /// No check ties the values together: start may follow end, and a 2-hour total over a
        /// 1-hour window is accepted.
        /// </summary>
        public Capacity(TimeSpan capacityTotal, DateTime capacityStart, DateTime capacityEnd)
        {
            this.capacityTotal = capacityTotal;
            this.capacityStart = capacityStart;
            this.capacityEnd = capacityEnd;
        }

        public TimeSpan CapacityTotal { get { return capacityTotal; } }
        public DateTime CapacityStart { get { return capacityStart; } }
        public DateTime CapacityEnd { get { return capacityEnd; } }
    }
}
