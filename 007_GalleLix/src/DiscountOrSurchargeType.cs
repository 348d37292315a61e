/// <summary>
/// Marks whether an adjustment is a discount or a surcharge.
/// </summary>
public enum DiscountOrSurchargeType
{

	EnumDiscountOrSurchargeTypeDiscount,
	EnumDiscountOrSurchargeTypeSurcharge
}
