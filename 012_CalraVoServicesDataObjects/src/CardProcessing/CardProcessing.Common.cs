/*
 * Shared card-processing types: the processor interface, the transaction type and status enums,
 * the request and response passed between the web service and a processor, and the table that
 * turns numeric error codes into messages. Processors set ErrorCode and take ErrorMessage from
 * CardProcessingErrorProvider, so codes and texts stay paired in one place.
 */
using System;
using System.Collections.Generic;

namespace CalraVo.Services.CardProcessing.Common
{
    /// <summary>
    /// A card payment provider: Validate checks a request before it is logged, Send passes it to
    /// the provider's gateway.
    /// </summary>
    public interface ICardProcessor
    {
        CardProcessingResponse Validate(CardProcessingRequest oCardProcessingRequest);
        CardProcessingResponse Send(CardProcessingRequest oCardProcessingRequest);
    }

    public enum CardTransactionTypeEnum
    {
        Payment,
        PreAuthorise,
        Authorise,
        Deferred,
        Clearance,
        Refund,
        Cancel,
        Abort
    }

    /// <summary>
    /// NotClassified is the first member and therefore the default, which a new
    /// CardProcessingResponse holds until a processor sets Status.
    /// </summary>
    public enum CardTransactionStatusEnum
    {
        NotClassified,
        Success,
        Successful_with_issue,
        Failure,
        Declined
    }

    /// <summary>
    /// One card transaction as the web service receives it.
    /// </summary>
    public class CardProcessingRequest
    {
        public string TransactionID { get; set; }
        public CardTransactionTypeEnum TransactionType { get; set; }
        public string CompanyName { get; set; }
        public int CompanyNumber { get; set; }
        public string Vendor { get; set; }
        public string Username { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The gateway processor's Validate rejects zero or negative amounts with error code 4.
        /// </summary>
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string CardHolder { get; set; }
        public string CardNumber { get; set; }
        /// <summary>
        /// Expected as four digits, month then two-digit year, by the gateway processor's expiry
        /// check.
        /// </summary>
        public string ExpiryDate { get; set; }
        public string CV2 { get; set; }
        public string CardType { get; set; }
    }

    public class CardProcessingResponse
    {
        public CardTransactionStatusEnum Status { get; set; }
        /// <summary>
        /// Zero means no error; the gateway processor uses 1 to 6 for declines and its own checks,
        /// and 21 for any other failure.
        /// </summary>
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string StatusDetail { get; set; }
        public string ProcessorTransactionId { get; set; }
        public string SecurityKey { get; set; }
        public string AuthNumber { get; set; }
        public long CPTranID { get; set; }
    }

    /// <summary>
    /// The messages shown for the processing error codes.
    /// </summary>
    public static class CardProcessingErrorProvider
    {
        /// <summary>
        /// Code 0 maps to an empty message; 21 is the generic fallback text.
        /// </summary>
        private static readonly Dictionary<int, string> _messages = new Dictionary<int, string>
        {
            { 0, "" },
            { 1, "The transaction was declined by the card issuer." },
            { 2, "The card number is not valid." },
            { 3, "The card has expired or the expiry date is not valid." },
            { 4, "The amount is not valid." },
            { 5, "The currency is not valid." },
            { 6, "The transaction is missing a required value." },
            { 21, "The card transaction could not be processed. Please try again later or contact your system administrator." },
        };

        public static string GetErrorMessage(int errorCode)
        {
            string message;
            // A code not in the table, such as 7 or a negative value, gets the message for 21, so
            // 21 must stay in the table or unknown codes would throw KeyNotFoundException.
            return _messages.TryGetValue(errorCode, out message) ? message : _messages[21];
        }
    }
}
