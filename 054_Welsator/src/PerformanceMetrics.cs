/*
 * Exposes the engine's schedule statistics as typed properties. Each property makes a fresh COM
 * query through GetPerformanceMetric and nothing is cached, so reading a property twice asks the
 * engine twice. Recalculate triggers the engine's computation while the getters only read, so
 * values read before or without it come from whatever the engine currently holds. The class keeps
 * only the interop board handed to its internal constructor, and unlike the board wrappers it does
 * not translate COMException into WelsatorException.
 */
using System;
using OPBInterop = Welsator.Interop.OpenPlanningBoard;

namespace Welsator
{
	public sealed class PerformanceMetrics
	{
		/// <summary>
		/// Set once at construction; every engine call in this class goes through it.
		/// </summary>
		readonly OPBInterop.OpenPlanningBoard openPlanningBoard;

		internal PerformanceMetrics(OPBInterop.OpenPlanningBoard openPlanningBoard)
		{
			this.openPlanningBoard = openPlanningBoard;
		}

		/// <summary>
		/// Returns nothing; the results are fetched afterwards, one metric at a time, through the
		/// properties.
		/// </summary>
		public void Recalculate()
		{
			OPBInterop.IOpenPlanningBoard internalOpenPlanningBoard = openPlanningBoard;
			internalOpenPlanningBoard.CalculatePerformanceMetrics();
		}

		/// <summary>
		/// Converts the private enum to int as the metric identifier and reads the result back
		/// through a ref double.
		/// </summary>
		double GetPerformanceMetric(PerformanceMetricTypes metric)
		{
			// Starting at 0 means a call that leaves the ref argument untouched yields 0, which
			// the TimeSpan getters turn into TimeSpan.Zero and the date getters into the OLE
			// Automation base date.
			double metricValue = 0;
			OPBInterop.IOpenPlanningBoard internalOpenPlanningBoard = openPlanningBoard;
			internalOpenPlanningBoard.QueryPerformanceMetric((int)metric, ref metricValue);
			return metricValue;
		}

		/// <summary>
		/// Counts arrive as doubles and the int cast truncates toward zero, so 12.9 becomes 12 and
		/// -0.5 becomes 0; a value beyond int's range gives an unspecified result in an unchecked
		/// context.
		/// </summary>
		public int OrderCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.TotalOrders); } }
		public int ScheduledOrderCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.TotalScheduledOrders); } }
		public int ScheduledOperationCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.TotalScheduledOperations); } }

		/// <summary>
		/// Date metrics are OLE Automation doubles turned into DateTime by FromOADate, which throws
		/// ArgumentException for values outside its supported range.
		/// </summary>
		public DateTime ScheduleStart { get { return DateTime.FromOADate(GetPerformanceMetric(PerformanceMetricTypes.ScheduleStart)); } }
		public DateTime ScheduleEnd { get { return DateTime.FromOADate(GetPerformanceMetric(PerformanceMetricTypes.ScheduleEnd)); } }
		/// <summary>
		/// Duration metrics are day counts: a returned 1.5 becomes a TimeSpan of 1 day 12 hours,
		/// and 0.25 becomes 6 hours.
		/// </summary>
		public TimeSpan ScheduleSpan { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.ScheduleSpan)); } }
		public TimeSpan LeadTimeTotal { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.TotalLeadTime)); } }
		public TimeSpan LeadTimeMinimum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MinLeadTime)); } }
		public TimeSpan LeadTimeMaximum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MaxLeadTime)); } }
		public TimeSpan LeadTimeAverage { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.AvgLeadTime)); } }
		public TimeSpan SetupTimeTotal { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.TotalSetupTime)); } }
		public TimeSpan SetupTimeMinimum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MinSetupTime)); } }
		public TimeSpan SetupTimeMaximum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MaxSetupTime)); } }
		public TimeSpan SetupTimeAverage { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.AvgSetupTime)); } }

		/// <summary>
		/// Percentage metrics are returned unchanged as doubles; this class does not rescale them,
		/// so it does not decide whether 50 or 0.5 stands for half.
		/// </summary>
		public double LateOrderPercentage { get { return GetPerformanceMetric(PerformanceMetricTypes.PercentLateOrders); } }
		public int LateOrderCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.NumberLateOrders); } }
		/// <summary>
		/// Late and early durations use the same day-count conversion, so a negative day value
		/// gives a negative TimeSpan rather than an error.
		/// </summary>
		public TimeSpan LateTimeTotal { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.TotalLateTime)); } }
		public TimeSpan LateTimeMinimum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MinLateTime)); } }
		public TimeSpan LateTimeMaximum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MaxLateTime)); } }
		public TimeSpan LateTimeAverage { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.AvgLateTime)); } }

		public double EarlyOrderPercentage { get { return GetPerformanceMetric(PerformanceMetricTypes.PercentEarlyOrders); } }
		public int EarlyOrderCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.NumberEarlyOrders); } }
		public TimeSpan EarlyTimeTotal { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.TotalEarlyTime)); } }
		public TimeSpan EarlyTimeMinimum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MinEarlyTime)); } }
		public TimeSpan EarlyTimeMaximum { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.MaxEarlyTime)); } }
		public TimeSpan EarlyTimeAverage { get { return TimeSpan.FromDays(GetPerformanceMetric(PerformanceMetricTypes.AvgEarlyTime)); } }

		/// <summary>
		/// Started and incomplete values follow the same patterns: percentages pass through as
		/// doubles and counts are truncated to int.
		/// </summary>
		public double StartedOrderPercentage { get { return GetPerformanceMetric(PerformanceMetricTypes.PercentStarted); } }
		public int StartedOrderCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.NumberStarted); } }
		public double PercentIncomplete { get { return GetPerformanceMetric(PerformanceMetricTypes.PercentIncomplete); } }
		public int IncompleteOrderCount { get { return (int)GetPerformanceMetric(PerformanceMetricTypes.NumberIncomplete); } }

		/// <summary>
		/// Each resource category has minimum, maximum and average getters, and each is a separate
		/// engine query, so reading all three costs three COM calls.
		/// </summary>
		public double WorkingPercentageMinimum { get { return GetPerformanceMetric(PerformanceMetricTypes.MinWorkingPercent); } }
		public double WorkingPercentageMaximum { get { return GetPerformanceMetric(PerformanceMetricTypes.MaxWorkingPercent); } }
		public double WorkingPercentageAverage { get { return GetPerformanceMetric(PerformanceMetricTypes.AvgWorkingPercent); } }
		public double SetupPercentageMinimum { get { return GetPerformanceMetric(PerformanceMetricTypes.MinSetupPercent); } }
		public double SetupPercentageMaximum { get { return GetPerformanceMetric(PerformanceMetricTypes.MaxSetupPercent); } }
		public double SetupPercentageAverage { get { return GetPerformanceMetric(PerformanceMetricTypes.AvgSetupPercent); } }
		public double UnavailablePercentageMinimum { get { return GetPerformanceMetric(PerformanceMetricTypes.MinUnavailablePercent); } }
		public double UnavailablePercentageMaximum { get { return GetPerformanceMetric(PerformanceMetricTypes.MaxUnavailablePercent); } }
		public double UnavailablePercentageAverage { get { return GetPerformanceMetric(PerformanceMetricTypes.AvgUnavailablePercent); } }
		public double IdlePercentageMinimum { get { return GetPerformanceMetric(PerformanceMetricTypes.MinIdlePercent); } }
		public double IdlePercentageMaximum { get { return GetPerformanceMetric(PerformanceMetricTypes.MaxIdlePercent); } }
		public double IdlePercentageAverage { get { return GetPerformanceMetric(PerformanceMetricTypes.AvgIdlePercent); } }
		public double UtilisationPercentageMinimum { get { return GetPerformanceMetric(PerformanceMetricTypes.MinUtilisationPercent); } }
		public double UtilisationPercentageMaximum { get { return GetPerformanceMetric(PerformanceMetricTypes.MaxUtilisationPercent); } }
		public double UtilisationPercentageAverage { get { return GetPerformanceMetric(PerformanceMetricTypes.AvgUtilisationPercent); } }
		public double AddedValuePercentageMinimum { get { return GetPerformanceMetric(PerformanceMetricTypes.MinAddedValuePercent); } }
		public double AddedValuePercentageMaximum { get { return GetPerformanceMetric(PerformanceMetricTypes.MaxAddedValuePercent); } }
		public double AddedValuePercentAverage { get { return GetPerformanceMetric(PerformanceMetricTypes.AvgAddedValuePercent); } }

		/// <summary>
		/// Each member's value is cast to int and sent as the metric identifier, so changing a
		/// number changes which metric the engine is asked for; the values run from 136 to 512 in
		/// steps of 8.
		/// </summary>
		enum PerformanceMetricTypes
		{
			TotalOrders = 136,
			TotalScheduledOrders = 144,
			TotalScheduledOperations = 152,
			ScheduleStart = 160,
			ScheduleEnd = 168,
			ScheduleSpan = 176,
			TotalLeadTime = 184,
			MinLeadTime = 192,
			MaxLeadTime = 200,
			AvgLeadTime = 208,
			TotalSetupTime = 216,
			MinSetupTime = 224,
			MaxSetupTime = 232,
			AvgSetupTime = 240,
			PercentLateOrders = 248,
			NumberLateOrders = 256,
			TotalLateTime = 264,
			MinLateTime = 272,
			MaxLateTime = 280,
			AvgLateTime = 288,
			PercentEarlyOrders = 296,
			NumberEarlyOrders = 304,
			TotalEarlyTime = 312,
			MinEarlyTime = 320,
			MaxEarlyTime = 328,
			AvgEarlyTime = 336,
			PercentStarted = 344,
			NumberStarted = 352,
			PercentIncomplete = 360,
			NumberIncomplete = 368,
			MinWorkingPercent = 376,
			MaxWorkingPercent = 384,
			AvgWorkingPercent = 392,
			MinSetupPercent = 400,
			MaxSetupPercent = 408,
			AvgSetupPercent = 416,
			MinUnavailablePercent = 424,
			MaxUnavailablePercent = 432,
			AvgUnavailablePercent = 440,
			MinIdlePercent = 448,
			MaxIdlePercent = 456,
			AvgIdlePercent = 464,
			MinUtilisationPercent = 472,
			MaxUtilisationPercent = 480,
			AvgUtilisationPercent = 488,
			MinAddedValuePercent = 496,
			MaxAddedValuePercent = 504,
			AvgAddedValuePercent = 512
		}
	}
}
