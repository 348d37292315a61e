// Stand-in for the ERP host's exception manager (namespace Sage.Common.Exceptions): Throw traces the
// exception and throws it.
using System;

namespace Sage.Common.Exceptions
{
    public static class ExceptionManager
    {
        public static void Throw(Exception exception)
        {
            System.Diagnostics.Trace.WriteLine(exception.Message);
            throw exception;
        }
    }
}
