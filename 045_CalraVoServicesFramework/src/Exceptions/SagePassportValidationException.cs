/*
 * Plain Exception subclass set apart only by its type, with the usual empty, message and
 * message-plus-inner constructors.
 */
using System;


namespace CalraVo.Services.Framework.Exceptions
{
    public class SagePassportValidationException : Exception
    {
        public SagePassportValidationException() : base() { }
        public SagePassportValidationException(string message) : base(message) { }
        public SagePassportValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
