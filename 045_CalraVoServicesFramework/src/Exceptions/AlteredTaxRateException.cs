/*
 * Marker exception that carries no extra data; its three constructors pass message and inner
 * exception straight to Exception.
 */
using System;


namespace CalraVo.Services.Framework.Exceptions
{
    public class AlteredTaxRateException : Exception
    {
        public AlteredTaxRateException() : base() { }
        public AlteredTaxRateException(string message) : base(message) { }
        public AlteredTaxRateException(string message, Exception innerException) : base(message, innerException) { }
    }
}
