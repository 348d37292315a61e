/*
 * Immutable triple of low, current and high doubles; the constructor enforces no order, so a
 * current value outside low and high is kept as given.
 */
namespace Welsator
{
	public struct ConstraintValue
	{
		readonly double lowValue;
		readonly double currentValue;
		readonly double highValue;

		public ConstraintValue(double lowValue, double currentValue, double highValue)
		{
			this.lowValue = lowValue;
			this.currentValue = currentValue;
			this.highValue = highValue;
		}

		public double LowValue { get { return lowValue; } }
		public double CurrentValue { get { return currentValue; } }
		public double HighValue { get { return highValue; } }
	}
}
