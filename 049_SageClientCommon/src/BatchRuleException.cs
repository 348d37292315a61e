using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Sage.Client.Common
{
    /// <summary>
    /// Thrown when there is an exception duing the processing of a batch rule
    /// </summary>
    [Serializable]
    public class BatchRuleException : Exception
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BatchRuleException() : this(new Dictionary<string, NameValueCollection>()) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchRuleException"/> class.
        /// </summary>
        /// <param name="errors">error list</param>
        public BatchRuleException(Dictionary<string, NameValueCollection> errors)
        {
            // The dictionary is stored as given, not copied, so later changes by the caller show
            // through Errors; a null argument leaves Errors null.
            this.Errors = errors;
        }

        /// <summary>
        /// Gets the errors encapsulated by this exception.
        /// </summary>
        /// <value>The errors encapsulated by this exception.</value>
        public Dictionary<string, NameValueCollection> Errors { get; private set; }
    }
}
