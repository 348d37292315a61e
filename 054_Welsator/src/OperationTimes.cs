/*
 * Immutable trio of change start, process start and process end times, with no ordering enforced.
 */
using System;

namespace Welsator
{
	public struct OperationTimes
	{
		readonly DateTime changeStart;
		readonly DateTime processStart;
		readonly DateTime processEnd;

		public OperationTimes(DateTime changeStart, DateTime processStart, DateTime processEnd)
		{
			this.changeStart = changeStart;
			this.processStart = processStart;
			this.processEnd = processEnd;
		}

		/// <summary>
		/// Builds the times from OLE Automation doubles via FromOADate: the whole part counts days
		/// and the fraction is the time of day, so a value ending in .75 gives 18:00.
		/// </summary>
		internal OperationTimes(double changeStart, double processStart, double processEnd) : 
			this(DateTime.FromOADate(changeStart), DateTime.FromOADate(processStart), DateTime.FromOADate(processEnd)) 
		{ }

		public DateTime ChangeStart { get { return changeStart; } }
		public DateTime ProcessStart { get { return processStart; } }
		public DateTime ProcessEnd { get { return processEnd; } }

        public override string ToString()
        {
            return string.Format("ChangeStart: {0}, ProcessStart: {1}, ProcessEnd: {2}", ChangeStart, ProcessStart, ProcessEnd);
        }
	}
}
