/*
 * Creates the card processor named in configuration through the injection factory, turning any
 * creation failure into one configuration error.
 */
using System;
using CalraVo.Services.CardProcessing.Common;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    public class CardProcessorFactory
    {
        #region CardProcessorFactory Methods

        public static ICardProcessor Create(string processorName)
        {
            ICardProcessor oCardProcessor = null;

            try
            {
                oCardProcessor = InjectionFactory<ICardProcessor>.CreateInstance(processorName);
            }
            catch
            {
                // The original exception is discarded, so only this message reaches the caller.
                throw new Exception("Unable to create card processor, ensure web.config and system admin are configured correctly.");
            }

            return oCardProcessor;
        }

        #endregion
    }
}
