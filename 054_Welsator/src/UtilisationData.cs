/*
 * Immutable set of five doubles for working, setup, unavailable, idle and utilisation; the
 * constructor checks no range and does not require the values to sum to any total.
 */
namespace Welsator
{
	public struct UtilisationData
	{
		readonly double working;
		readonly double setup;
		readonly double unavailable;
		readonly double idle;
		readonly double utilisation;

		public UtilisationData(double working, double setup, double unavailable, double idle, double utilisation)
		{
			this.working = working;
			this.setup = setup;
			this.unavailable = unavailable;
			this.idle = idle;
			this.utilisation = utilisation;
		}

		public double Working { get { return working; } }
		public double Setup { get { return setup; } }
		public double Unavailable { get { return unavailable; } }
		public double Idle { get { return idle; } }
		public double Utilisation { get { return utilisation; } }
	}
}
