/*
 * Immutable pairing of a change time with the ConstraintValue that holds from it, both stored
 * exactly as passed.
 */
namespace Welsator
{
	using System;

	public struct ConstraintState
	{
		readonly DateTime changeTime;
		readonly ConstraintValue constraintValue;

		public ConstraintState(DateTime changeTime, ConstraintValue constraintValue)
		{
			this.changeTime = changeTime;
			this.constraintValue = constraintValue;
		}

		public DateTime ChangeTime { get { return changeTime; } }
		public ConstraintValue ConstraintValue { get { return constraintValue; } }
	}
}
