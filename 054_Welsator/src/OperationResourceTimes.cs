/*
 * Immutable pairing of a resource record number with its OperationTimes.
 */
namespace Welsator
{
	public struct OperationResourceTimes
	{
		readonly int resourceRecord;
		readonly OperationTimes operationTimes;

		public OperationResourceTimes(int resourceRecord, OperationTimes operationTimes)
		{
			this.resourceRecord = resourceRecord;
			this.operationTimes = operationTimes;
		}

		public int Resource { get { return resourceRecord; } }
		public OperationTimes OperationTimes { get { return operationTimes; } }

        /// <summary>
        /// Embeds OperationTimes through that struct's own ToString, giving one fixed-format line
        /// with no resource lookup.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Resource: {0}, OperationTimes: {1}", Resource, OperationTimes);
        }
	}
}
