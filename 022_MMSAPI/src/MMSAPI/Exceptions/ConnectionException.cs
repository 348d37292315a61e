/*
 * Exception thrown by ETLUpdate when opening the SQL connection raises a SqlException; it wraps
 * that exception under the company name.
 */
using System;
using Sage.Common.Exceptions;
using MideRio.Exceptions;




namespace MMSAPI.Exceptions
{
    public sealed class ConnectionException : System.Exception
    {
        public ConnectionException(string companyName, System.Exception inner)
            : base(string.Format("Unable to connect to database for company '{0}'",companyName), inner)
            {}

    }
}
