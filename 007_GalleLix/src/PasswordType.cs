/// <summary>
/// Type of password being used for authentication to
/// the webservice.
/// </summary>
public enum PasswordType 
{
	/// <summary>
	/// using the WSS:UsernameToken protocol.
	/// </summary>
	WSSDigest,
	/// <summary>
	/// Cleartext using the WSS:UsernameToken protocol.
	/// </summary>
	ClearText,
	/// <summary>
	/// NT integrated authentication.
	/// </summary>
	NTAuthentication,
}
