/// <summary>
/// Intrastat freight code for reporting purposes
/// </summary>
public enum EcFreightEnum
{
	/// <summary>
	/// EcFreightEmpty is 0, so an unset field reads as empty.
	/// </summary>
	EcFreightEmpty,
	EcFreightGoods,
	EcFreightServices
}
