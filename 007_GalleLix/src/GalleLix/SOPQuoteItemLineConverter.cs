using Sage.ObjectStore;

namespace GalleLix
{
	/// <summary>
	/// Converter for SOP Quote Item Lines.
	/// </summary>
	public class SOPQuoteItemLineConverter : SOPOrderQuoteItemLineConverter
	{
		/// <summary>
		/// Differs from the order line converter only in this entity name.
		/// </summary>
		public const string CRMENTITYNAME = "quoteitems";

		public SOPQuoteItemLineConverter()
		{
		}

		protected override string CrmEntityName
		{
			get
			{
				return CRMENTITYNAME;
			}
		}
	}
}
