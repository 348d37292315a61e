/*
 * Exception naming what was not found and for which name. RefreshDatabase passes the database name
 * as companyName, with the description "analysis database".
 */
using System;
using Sage.Common.Exceptions;
using MideRio.Exceptions;




namespace MMSAPI.Exceptions
{
    public sealed class MissingDatabaseException : System.Exception
    {
        public MissingDatabaseException(string companyName, string databaseDescription)
            : base(string.Format("Cannot find {0} for company '{1}'", databaseDescription, companyName))

            {}

    }
}
