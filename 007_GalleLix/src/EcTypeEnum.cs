/// <summary>
/// European Community transaction type for Intrastat
/// reporting.
/// </summary>
public enum EcTypeEnum
{
	/// <summary>
	/// EcTypeEmpty is 0, the default when nothing is assigned.
	/// </summary>
	EcTypeEmpty,
	EcTypeSales,
	EcTypePurchase,
	EcTypeBoth
}
