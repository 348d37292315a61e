/*
 * Immutable value holding two doubles, a flag and an integer record, set once through the
 * constructor and read back only through matching properties; no ranges are checked.
 */
namespace Welsator
{
	public struct CalendarState
	{
		readonly double efficiency;
		readonly double costFactor;
		readonly bool setupAllowed;
		readonly int record;

		public CalendarState(double efficiency, double costFactor, bool setupAllowed, int record)
		{
			this.efficiency = efficiency;
			this.costFactor = costFactor;
			this.setupAllowed = setupAllowed;
			this.record = record;
		}

		public double Efficiency { get { return efficiency; } }
		public double CostFactor { get { return costFactor; } }
		public bool SetupAllowed { get { return setupAllowed; } }
		public int Record { get { return record; } }
	}
}
