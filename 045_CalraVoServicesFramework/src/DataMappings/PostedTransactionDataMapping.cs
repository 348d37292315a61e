/*
 * Defines string keys for a posted ledger transaction: account reference, entry type text,
 * instrument details, gross and allocated values, query flag, status text, user name and Urn.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class PostedTransactionDataMapping
	{
		public const string CHANGE_ACCOUNTREFERENCE = "AccountReference";
		public const string CHANGE_ENTRYTYPETEXT = "EntryTypeText";
		public const string CHANGE_INSTRUMENTDATE = "InstrumaentDate";
		public const string CHANGE_INSTRUMENTNO = "InstrumentNo";
		public const string CHANGE_DOCUMENTGROSSVALUE = "DocumentGrossValue";
		public const string CHANGE_DOCUMENTALLOCATEDVALUE = "DocumentAllocatedValue";
		public const string CHANGE_QUERIED = "Queried";
		/// <summary>
		/// This value matches SOPOrderQuoteDataMapping.CHANGE_DOCUMENTSTATUSTEXT, even though the
		/// two classes are not related by inheritance.
		/// </summary>
		public const string CHANGE_DOCUMENTSTATUSTEXT = "DocumentStatusText";
		public const string CHANGE_USERNAME = "Username";
		public const string CHANGE_URN = "Urn";
	}
}
