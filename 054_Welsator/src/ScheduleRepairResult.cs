/*
 * Immutable result of two flags and two counts, stored as passed; no rule links them, so cancelled
 * and complete may both be true and the counts may be negative.
 */
namespace Welsator
{
	public struct ScheduleRepairResult
	{
		readonly bool cancelled;
		readonly bool complete;
		readonly int completedOperationCount;
		readonly int historicalOperationCount;

		public ScheduleRepairResult(bool cancelled, bool complete, int completedOperationCount, int historicalOperationCount)
		{
			this.cancelled = cancelled;
			this.complete = complete;
			this.completedOperationCount = completedOperationCount;
			this.historicalOperationCount = historicalOperationCount;
		}

		public bool Cancelled { get { return cancelled; } }
		public bool Complete { get { return complete; } }
		public int CompletedOperationCount { get { return completedOperationCount; } }
		public int HistoricalOperationCount { get { return historicalOperationCount; } }
	}
}
