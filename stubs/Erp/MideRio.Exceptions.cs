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
    }
}
