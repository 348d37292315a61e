/*
 * Web service for card payments: one method hands out a fresh GUID string as a transaction ID, the
 * other runs a CardProcessingCoordinator for the request inside a system-account session opened
 * for the request's company. Failures do not propagate to the caller; they are logged and returned
 * as a Failure response with error code 21.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using MideRio;
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.CardProcessing.Common;
using CalraVo.Services.Framework;

/// <summary>
/// Summary description for SageCardProcessing
/// </summary>
[WebService(Namespace = "http://www.sage.com")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class SageCardProcessing : System.Web.Services.WebService
{
	public SageCardProcessing()
	{

	}

	/// <summary>
	/// Returns a unique transaction ID.
	/// </summary>
	/// <returns></returns>
	[WebMethod]
	public string GetTransactionID()
	{
		return Guid.NewGuid().ToString();
	}

	/// <summary>
	/// Processes a transactions based on supplied Card Processing and ERP data
	/// </summary>
	/// <param name="oRequest"></param>
	/// <returns></returns>
	[WebMethod(EnableSession = true)]
	public CardProcessingResponse ProcessTransaction(CardProcessingRequest oRequest)
	{
		Logger.Debug(string.Format("SageCardProcessing.ProcessTransaction({0})", oRequest));

		CardProcessingResponse oReturnInfo = new CardProcessingResponse();
		// Starts empty so the finally block can still call CloseSession when the coordinator
		// constructor or the session open throws before a token exists.
		string sessionToken = string.Empty;
		try
		{
			CardProcessingCoordinator coordinator = new CardProcessingCoordinator(oRequest);
			sessionToken = ApplicationContext.OpenSystemAccountSession("LocalSystemAccount", oRequest.CompanyName);
			// The context is disposed on leaving the using block, before the session itself is
			// closed in finally.
			using (ApplicationContext context = new ApplicationContext(sessionToken))
			{
				oReturnInfo = coordinator.ProcessRequest();
			}
		}
		catch (CardProcessingConfigurationException ccpe)
		{
			CalraVo.Services.Framework.Logger.Error("Error in ProcessTransaction.", ccpe);
			// Configuration errors show their own message as ErrorMessage; other errors, below,
			// get the provider's generic text for code 21 and keep the exception message only in
			// StatusDetail.
			oReturnInfo.Status = CardTransactionStatusEnum.Failure;
			oReturnInfo.ErrorCode = 21;
			oReturnInfo.ErrorMessage = ccpe.Message;
			oReturnInfo.StatusDetail = ccpe.Message;
		}
		catch (Exception e)
		{
			CalraVo.Services.Framework.Logger.Error("Error in ProcessTransaction.", e);
			oReturnInfo.Status = CardTransactionStatusEnum.Failure;
			oReturnInfo.ErrorCode = 21;
			//Get the Generic/Non-Gateway error message
			oReturnInfo.ErrorMessage = CardProcessingErrorProvider.GetErrorMessage(oReturnInfo.ErrorCode);
			oReturnInfo.StatusDetail = e.Message;
		}
		finally
		{
			ApplicationContext.CloseSession(sessionToken);
		}

		CalraVo.Services.Framework.Logger.Debug("SageCardProcessing.ProcessTransaction called successfully.");

		return oReturnInfo;
	}
}
