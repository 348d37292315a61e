using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;

namespace Sage.Client.Common
{
    /// <summary>
    /// Extends base exception so that it may optionally serialize a list of name/value pairs.
    /// Attached to the validation exception, the name/value pairs correspond
    /// to each field and their errors.
    /// </summary>
    /// <remarks>
    /// The "key" is equivalent to the binding target in WPF: e.g. Order.LineItems[2].ItemNumber
    /// The value is the message
    /// </remarks>
    [Serializable]
    public class RuleException : Exception
    {
        /// <summary>
        /// Starts with an empty error collection, so Errors is never null for this overload and
        /// callers can add to it at once.
        /// </summary>
        public RuleException() : this(new NameValueCollection())
        {
        }

        /// <summary>
        /// Convenience for a single field failure; the key is the binding target path and the value
        /// its message.
        /// </summary>
        public RuleException(string key, string value) : this(new NameValueCollection { { key, value } })
        {
        }

        /// <summary>Creates a new instance of a <see cref="RuleException"/> class.</summary>
        /// <param name="errors">The target name of the validation(s).</param>
        public RuleException(NameValueCollection errors)
        {
            // The collection is kept as given, not copied, so later changes by the caller show
            // through Errors. A null argument leaves Errors null.
            Errors = errors;
        }

        /// <summary>Creates a new instance of a <see cref="RuleException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        public RuleException(string message) : base(message)
        {
        }

        /// <summary>Creates a new instance of a <see cref="RuleException"/> class
        /// with serialized data.</summary>
        /// <param name="info">The <see cref="SerializationInfo">SerializationInfo</see>
        /// that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext">StreamingContext</see>
        /// that contains contextual information about the source or destination.</param>
        protected RuleException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Errors = (NameValueCollection)info.GetValue("Errors", typeof(NameValueCollection));
        }

        /// <summary>Creates a new instance of a <see cref="RuleException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the
        /// current exception. If the <paramref name="innerException">innerException</paramref>
        /// parameter is not a null reference, the current exception is raised
        /// in a catch block that handles the inner exception.</param>
        public RuleException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Creates a new instance of a <see cref="RuleException"/> class
        /// derived from the provided batch exception.</summary>
        /// <param name="ex">The already-instantiated exception to copy the errors from into the
        /// new exception.</param>
        public RuleException(BatchRuleException ex) : this()
        {
            // Only the values of the batch's entries are merged; NameValueCollection.Add with a
            // collection appends every key and message, so duplicate keys keep all their messages.
            foreach (var e in ex.Errors)
            {
                // Errors here is the empty collection created by the chained parameterless
                // constructor, so it is never null at this point.
                Errors.Add(e.Value);
            }
        }

        /// <summary>
        /// Gets a <see cref="NameValueCollection"/> list of the "key" (target name) and "value" (the validation information).
        /// </summary>
        public NameValueCollection Errors { get; private set; }

        /// <summary>Stores the field errors together with the base exception data.</summary>
        /// <param name="info">The <see cref="SerializationInfo">SerializationInfo</see> to populate.</param>
        /// <param name="context">The destination of this serialization.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Errors", Errors, typeof(NameValueCollection));
        }
    }
}
