using System;

namespace MelviRex.Exceptions
{
    /// <summary>
    /// Exception when the source integration cannot be deleted because it has mapped records.
    /// </summary>
    public class SourceLinkedException : ApplicationException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        public SourceLinkedException(string message) : base(message) { }
    }
}
