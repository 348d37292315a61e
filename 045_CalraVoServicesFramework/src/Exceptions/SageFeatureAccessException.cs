/*
 * Custom exception that adds no state; the three constructors forward message and inner exception
 * to the base Exception.
 */
using System;



namespace CalraVo.Services.Framework.Exceptions
{
    public class SageFeatureAccessException : Exception
    {
        public SageFeatureAccessException() : base() { }
        public SageFeatureAccessException(string message) : base(message) { }
        public SageFeatureAccessException(string message, Exception innerException) : base(message, innerException) { }
    }
}
