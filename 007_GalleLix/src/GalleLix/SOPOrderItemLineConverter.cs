using Sage.ObjectStore;

namespace GalleLix
{
	/// <summary>
	/// Converter for SOP Order Item Lines.
	/// </summary>
	public class SOPOrderItemLineConverter : SOPOrderQuoteItemLineConverter
	{
		/// <summary>
		/// Differs from the quote line converter only in this entity name.
		/// </summary>
		public const string CRMENTITYNAME = "orderitems";

		public SOPOrderItemLineConverter()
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
