/*
 * Immutable usage entry made of a secondary resource record, a double quantity and a
 * SecondaryResourceUsageType.
 */
namespace Welsator
{
	public struct SecondaryResourceUsage
	{
		readonly int secondaryResourceRecord;
		readonly double quantity;
		readonly SecondaryResourceUsageType usageType;

		public SecondaryResourceUsage(int secondaryResourceRecord, double quantity, SecondaryResourceUsageType usageType)
		{
			this.secondaryResourceRecord = secondaryResourceRecord;
			this.quantity = quantity;
			this.usageType = usageType;
		}

		/// <summary>
		/// Exposes the secondaryResourceRecord field under the shorter name ResourceRecord.
		/// </summary>
		public int ResourceRecord { get { return secondaryResourceRecord; } }
		public double Quantity { get { return quantity; } }
		public SecondaryResourceUsageType UsageType { get { return usageType; } }
	}
}
