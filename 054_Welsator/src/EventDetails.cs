/*
 * Immutable record of an event's number, EventTypes value, time and two integer parameters, all
 * stored as passed.
 */
using System;

namespace Welsator
{
	public struct EventDetails
	{
		readonly int eventNumber;
		readonly EventTypes eventType;
		readonly DateTime eventTime;
		/// <summary>
		/// Both parameters are plain integers; this struct attaches no meaning or range to them and
		/// does not relate them to EventType.
		/// </summary>
		readonly int parameter1;
		readonly int parameter2;

		public EventDetails(int eventNumber, EventTypes eventType, DateTime eventTime, int parameter1, int parameter2)
		{
			this.eventNumber = eventNumber;
			this.eventType = eventType;
			this.eventTime = eventTime;
			this.parameter1 = parameter1;
			this.parameter2 = parameter2;
		}

		public int EventNumber { get { return eventNumber; } }
		public EventTypes EventType { get { return eventType; } }
		public DateTime EventTime { get { return eventTime; } }
		public int Parameter1 { get { return parameter1; } }
		public int Parameter2 { get { return parameter2; } }
	}
}
