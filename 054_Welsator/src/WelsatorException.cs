using System;

namespace Welsator
{
	/// <summary>
	///    Represents errors that occur during execution of the Welsator Scheduling Engine.
	/// </summary>
	public class WelsatorException : System.ApplicationException
	{
		readonly int errorNumber;
		readonly int methodNumber;

		/// <summary>
		/// Message, error number and method number all come from the ErrorDetails; the COM error is
		/// kept as the inner exception.
		/// </summary>
		public WelsatorException(Exception innerException, ErrorDetails welsatorErrorDetails)
			: base(welsatorErrorDetails.Message, innerException)
		{
			errorNumber = welsatorErrorDetails.ErrorNumber;
			methodNumber = welsatorErrorDetails.MethodNumber;
		}

		public int WelsatorErrorCode
		{
			get
			{
				return errorNumber;
			}
		}

		public int WelsatorErrorMethod
		{
			get
			{
				return methodNumber;
			}
		}

	}
}
