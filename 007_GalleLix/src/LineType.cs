/// <summary>
/// Type of line
/// </summary>
public enum LineType
{
	/// <summary>
	/// A stockitem
	/// </summary>
	EnumLineTypeStandard,
	/// <summary>
	/// Free text (like a comment line)
	/// </summary>
	EnumLineTypeFreeText,
	/// <summary>
	/// Non-stockitem, all fields are populated 
	/// by the client
	/// </summary>
	EnumLineTypeCharge,
	/// <summary>
	/// A comment line only
	/// </summary>
	EnumLineTypeComment
}
