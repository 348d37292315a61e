/// <summary>
/// Success is 0, so a status that was never assigned reads as Success. Set it explicitly on every
/// error path.
/// </summary>
public enum TransactionStatus
{
	/// <summary>
	/// The transaction completed successfully.
	/// </summary>
	Success,
	/// <summary>
	/// A recoverable error occured.  Check the output message for
	/// details as to the cause of the error.
	/// </summary>
	RecoverableError,
	/// <summary>
	/// An unrecoverable error occurred.  Check the output message for
	/// details as to the cause of the error.
	/// </summary>
	UnrecoverableError,
	/// <summary>
	/// A fatal error occurred and the php process that processed the
	/// transactions could not continue.  Check the log file on the web
	/// service for more details.
	/// </summary>
	FatalError
}
