/*
 * Immutable pairing of a SequencePriority with a SequenceDirection; ToString fills the
 * SequenceModeString resource with Priority as argument 0 and Direction as argument 1.
 */
namespace Welsator
{
	public struct SequenceMode
	{
		readonly SequencePriority priority;
		readonly SequenceDirection direction;

		public SequenceMode(SequencePriority priority, SequenceDirection direction)
		{
			this.priority = priority;
			this.direction = direction;
		}

		public SequencePriority Priority { get { return priority; } }
		public SequenceDirection Direction { get { return direction; } }

		public override string ToString()
		{
			return string.Format(Properties.Resources.SequenceModeString, Priority, Direction);
		}
	}
}
