using System;

namespace Welsator
{
	/// <summary>
	/// Reference points and step sizes for placing time and level markers on a gauge line.
	/// </summary>
	public struct GaugeLineData
	{
		readonly TimeSpan timeIncrement;
		readonly DateTime timeRef;
		readonly double lineIncrement;
		readonly double lineRef;

		public GaugeLineData(TimeSpan timeIncrement, DateTime timeRef, double lineIncrement, double lineRef)
		{
			this.timeIncrement = timeIncrement;
			this.timeRef = timeRef;
			this.lineIncrement = lineIncrement;
			this.lineRef = lineRef;
		}

		/// <summary>
		///   The interval between timeline markers.
		/// </summary>
		public TimeSpan TimeIncrement { get { return timeIncrement; } }

		/// <summary>
		///   A reference time from which to calculate time markers.
		/// </summary>
		public DateTime TimeRef { get { return timeRef; } }

		/// <summary>
		///   The interval between level markers above and below the line.
		/// </summary>
		public double LineIncrement { get { return lineIncrement; } }

		/// <summary>
		///   A reference level from which to calculate level markers.
		/// </summary>
		public double LineRef { get { return lineRef; } }
	}
}
