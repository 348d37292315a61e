using System;
using System.Text;

namespace CalraVo.Services.Framework
{
	/// <summary>
	/// Joins an exception chain into one message.
	/// </summary>
	public static class ExceptionHelper
	{
		/// <summary>
		/// Appends each message, trimmed and ending in a period, then a space; no separator follows
		/// primaryFailureInformation. For example, "Save failed: " with "Bad id" then "Timeout."
		/// gives "Save failed: Bad id. Timeout. ".
		/// </summary>
		public static string ConstructErrorMessageFromException( string primaryFailureInformation, Exception exception )
		{
			string exceptionMessage = string.Empty;
			Exception exceptionIndex = null;
			StringBuilder builder = new StringBuilder();

			// Right, there could be more than one error message CSV plugin indicates that we should
			// cycle through all the error message that are sent pack with the exception.

			builder.Append( primaryFailureInformation );

			exceptionIndex = exception;
			// Stops at the first missing inner exception.
			while ( exceptionIndex != null && exceptionIndex.Message != null )
			{
				exceptionMessage = exceptionIndex.Message.Trim();

				builder.Append( exceptionMessage );
				if ( !exceptionMessage.EndsWith( "." ) )
				{
					builder.Append( "." );
				}
				builder.Append( " " );

				exceptionIndex = exceptionIndex.InnerException;
			}

			return builder.ToString();
		}
	}
}
