// Stand-in for the ERP host's exceptions (namespace MideRio.Exceptions).
using System;

namespace MideRio.Exceptions
{
    public class MideRioException : Exception
    {
        public MideRioException(string message)
            : base(message)
        {
        }

        public MideRioException()
        {
        }

        public MideRioException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>The host's numbered error.</summary>
        public MideRioException(int errorNumber, string message, Exception innerException)
            : base(message, innerException)
        {
            ErrorNumber = errorNumber;
        }

        public int ErrorNumber { get; private set; }
    }
}

namespace MideRio.Exceptions
{
    /// <summary>The host's error 10616: the record is in use and cannot be deleted (the reason is the inner exception).</summary>
    public class Ex10616Exception : MideRioException
    {
        public Ex10616Exception(Exception innerException)
            : base(10616, innerException == null ? "The record is in use and cannot be deleted." : innerException.Message, innerException)
        {
        }
    }
}
