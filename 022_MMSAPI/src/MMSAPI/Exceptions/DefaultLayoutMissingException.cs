/*
 * Exception carrying a fixed message about the Financial Statement layouts that must exist before
 * cube processing. The one-argument constructor chains to the two-argument form with a null inner
 * exception.
 */
using System;
using Sage.Common.Exceptions;
using MideRio.Exceptions;



namespace MMSAPI.Exceptions
{
    public sealed class DefaultLayoutMissingException : System.Exception
    {
        public DefaultLayoutMissingException(string companyName, System.Exception inner)
            : base(string.Format("Both 'Profit and Loss' and 'Balance Sheet' Financial Statement layouts must be defined within Sage 200 before the cubes can be processed.\r\n\r\nPlease try again once you have completed the above step."), inner)
            {}



        public DefaultLayoutMissingException(string companyName)
            : this(companyName,null)
            {}

    }
}
