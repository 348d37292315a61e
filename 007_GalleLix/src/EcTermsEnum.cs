/// <summary>
/// Trade terms for goods or services for European Community
/// transactions
/// </summary>
public enum EcTermsEnum
{
	/// <summary>
	/// EcTermsNotApplicable is 0 and is the value of an unset field.
	/// </summary>
	EcTermsNotApplicable,
	EcTermsSalesGoodsAndRelatedServices,
	EcTermsSalesNonRelatedServices,
	EcTermsPurchaseGoodsAndRelatedServices,
	EcTermsPurchaseNonRelatedServices,
	EcTermsReverseChargeSales,
	EcTermsReverseChargePurchase
}
