/*
 * Runs one card payment request through a fixed pipeline: look up the company's vendor and payment
 * provider, get a processor for that provider, validate, write a transaction log record, send to
 * the provider, then update the log with the response. Each stage runs only while isRequestValid
 * is still true, so the first failing stage returns its response and skips the rest. The log
 * record is created before sending and deleted again if the send fails outright.
 */
using CalraVo.Services.CardProcessing.Common;

namespace CalraVo.Services.BusinessLogic
{
    public class CardProcessingCoordinator
    {
        private CardProcessingRequest request;
        private CardProcessingSAASettings saaSettings;

        /// <summary>
        /// Creating the settings object sets the service address, so construction can already throw
        /// CardProcessingConfigurationException before any request is processed.
        /// </summary>
        public CardProcessingCoordinator(CardProcessingRequest oRequest)
        {
            request = oRequest;
            saaSettings = new CardProcessingSAASettings();
        }

        public CardProcessingSAASettings SAASettings 
        { 
            get{ return saaSettings; } 
        }

        public CardProcessingResponse ProcessRequest()
        {
            bool isRequestValid = true;
            ICardProcessor cardProcessor = null;
            CardProcessingResponse response = new CardProcessingResponse();
            CalraVo.Services.DataObjects.CPTran cardProcessingTransaction = null;

            // The vendor name is written back onto the caller's request object, so the processor's
            // Validate and Send both see it.
            request.Vendor = saaSettings.GetVendorName(request.CompanyNumber);
            string paymentProvider = saaSettings.GetPaymentProviderName(request.CompanyNumber);
            
            cardProcessor = CalraVo.Services.DataObjects.CardProcessorFactory.Create(paymentProvider);

            //Validate request
            if (isRequestValid)
            { 
                // If validation fails, the validator's own response is what ProcessRequest
                // returns, and no log record is written.
                response = cardProcessor.Validate(request);
                if (response.Status != CardTransactionStatusEnum.Success)
                { 
                    isRequestValid = false; 
                }
            }

            //Log request
            if (isRequestValid)
            {
                cardProcessingTransaction = new CalraVo.Services.DataObjects.CPTran();
                cardProcessingTransaction.Create(request, paymentProvider);

                // When the log record has no valid primary key, the validation response is reused
                // and overwritten with error code 21, status NotClassified and its provider
                // message.
                if (false == cardProcessingTransaction.IsValidPrimaryKey())
                {
                    response.ErrorCode = 21;
                    response.Status = CardTransactionStatusEnum.NotClassified;
                    response.ErrorMessage = CardProcessingErrorProvider.GetErrorMessage(response.ErrorCode);
                    response.StatusDetail = "";
                    isRequestValid = false;
                }
            }
            
            //Send request
            if (isRequestValid)
            {
                response = cardProcessor.Send(request);
                if (response.Status != CardTransactionStatusEnum.Success)
                {
                    //If the payment provider issues a successful response along with an error code then allow the operation to succeed.  
                    if (response.Status == CardTransactionStatusEnum.Successful_with_issue)
                    {
                        //Downgrade the response status to maintain the current interaction with the PS.
                        response.Status = CardTransactionStatusEnum.NotClassified;
                        //Proceed to update the transaction log.
                    }
                    else
                    { 
                        // Any other non-success status removes the log record written above, so a
                        // rejected payment leaves no transaction behind.
                        cardProcessingTransaction.Delete();
                        isRequestValid = false;
                    }                    
                }
            }
            
            //Update log transaction
            if (isRequestValid)
            {
                // The ID returned from updating the log record is copied onto the response, which
                // is only reached when every stage has passed.
                response.CPTranID = cardProcessingTransaction.Update(response);
            }
            
            return response;
        }
    }
}
