/*
 * Reads card processing configuration (vendor and payment provider per company number) through the
 * SAA client libraries. The constructor points the SAA adapter at the SAA service address first.
 * Every failure, whatever its cause, surfaces as CardProcessingConfigurationException with one
 * fixed message.
 */
using System;

using Sage.MMS.SAA.Client;
using Sage.ERPWebServices.SAA.Adapter;

namespace CalraVo.Services.BusinessLogic
{
    public class CardProcessingSAASettings
    {
        const string ADMIN_CARD_PROCESSING_URL = "AdminCardProcessingURL";

        public CardProcessingSAASettings()
        {
            try
            {
				// The address goes onto the static SAAServiceSettings.Current, so it is shared
				// across the process rather than held by this instance.
				SAAServiceSettings.Current.Url = SAAClientAPI.GetServiceAddress(Sage.MMS.SAA.Client.WebService.ServiceTypeEnum.SAA);
            }
            catch (Exception)
            {
                throw new CardProcessingConfigurationException();
            }
        }

        public string GetVendorName(int companyId)
        {
            try
            {
                return OnlinePaymentConfigurationAPI.GetVendorName(companyId);
            }
            catch (Exception)
            {
                throw new CardProcessingConfigurationException();
            }
        }
        
        public string GetPaymentProviderName(int companyId)
        {
            try
            {
                return OnlinePaymentConfigurationAPI.GetPaymentProviderName(companyId);
            }
            catch (Exception)
            {
                throw new CardProcessingConfigurationException();
            }
        }
    }

    public class CardProcessingConfigurationException : Exception
    {
        /// <summary>
        /// The inner exception is not attached, so callers only see this fixed configuration
        /// message.
        /// </summary>
        public CardProcessingConfigurationException() : base("Unable to retrieve card processing settings. Please check online payments has been configured correctly in Sage 200 System Administration.") { }
    }
}
