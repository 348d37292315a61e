using System;

namespace MelviRex.Exceptions
{
    /// <summary>
    /// Base class for exceptions that should be displayed at the top of the
    /// CRM page, rather than going to the CRM Error Handler.
    /// </summary>
    public class DisplayErrorException : ApplicationException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        public DisplayErrorException(string message) : base(message) { }
    }
}
