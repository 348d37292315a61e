/*
 * Immutable pairing of a change time with the CalendarState in effect from it; the internal
 * constructor builds that state from its four raw values and forwards to the public constructor.
 */
namespace Welsator
{
	using System;
	
	public struct CalendarStateChange
	{
		readonly CalendarState currentState;
		readonly DateTime changeTime;

		public CalendarStateChange(DateTime changeTime, CalendarState currentState)
		{
			this.changeTime = changeTime;
			this.currentState = currentState;
		}

		internal CalendarStateChange(DateTime changeTime, double efficiency, double costFactor, bool setupAllowed, int record) : 
			this(changeTime, new CalendarState(efficiency, costFactor, setupAllowed, record)) { }

		public CalendarState CurrentState { get { return currentState; } }
		public DateTime ChangeTime { get { return changeTime; } }
	}
}
