/*
 * Guards the Business Intelligence module: CheckLicense runs the expiry check, then throws
 * BusinessIntelligenceNotEnabledException if the AddOn3 module is disabled.
 */
using System;
using Sage.MMS.Exceptions;
using MideRio;

namespace Sage.BI.License
{
    public class BusinessIntelligenceNotEnabledException : Exception
    {
        const string _message = "The Business Intelligence module is not enabled.";

        public BusinessIntelligenceNotEnabledException()
        {
        }

        /// <summary>
        /// Every instance reports this fixed text, since no constructor accepts a message.
        /// </summary>
        public override string Message
        {
            get { return _message; }
        }
    }

    public class License
    {
        public static void CheckLicense()
        {
            // Runs before the module test, so any exception it raises comes first.
            ExpiryDate.CheckExpiryDate();
            if (false == Application.IsModuleEnabled(LedgerNumberEnum.AddOn3))
            {
                throw new BusinessIntelligenceNotEnabledException();
            }
        }
    }
}
