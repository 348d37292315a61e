namespace MelviRex.Utilities
{
using System;

	/// <summary>
	/// Provides functions to help check argument values passed in to functions
	/// </summary>
	///
	internal static class ParameterHelper
    {
		/// <summary>
		/// Check that the string passed as a parameter is not null or empty and throw an ArgumentNullException if it is
		/// </summary>
		/// <param name="paramName">The name of the parameter being checked - used in the exception</param>
		/// <param name="value">The string being checked</param>
        public static void CheckStringNullOrEmpty(string paramName, string value)
        {
            // Empty strings are rejected too, but the exception is still ArgumentNullException.
            if(String.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException(paramName);
            }
        }
    }
}
