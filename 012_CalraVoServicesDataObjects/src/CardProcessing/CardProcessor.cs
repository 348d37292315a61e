/*
 * Checks a card transaction locally and forwards it to a payment gateway. Validate runs a fixed
 * sequence of field checks and reports the first failure as an error code. Send maps the
 * transaction type to the gateway's name, posts the request fields through
 * PaymentGateway.GatewayClient.Register and turns the reply's name/value pairs into a
 * CardProcessingResponse. Both paths take their message text from CardProcessingErrorProvider by
 * error code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CalraVo.Services.CardProcessing.Common;

namespace CalraVo.Services.CardProcessing.Protx
{
    /// <summary>
    /// Card processor for the Protx gateway: Validate checks the request's own values, Send posts
    /// the transaction fields to the gateway and reads its reply.
    /// </summary>
    public class CardProcessor
    {
        /// <summary>
        /// PreAuthorise and Deferred both map to DEFERRED. Every enum member has an entry, so only
        /// a value outside the enum makes the lookup in Send throw.
        /// </summary>
        private static readonly Dictionary<CardTransactionTypeEnum, string> _txTypes = new Dictionary<CardTransactionTypeEnum, string>
        {
            { CardTransactionTypeEnum.Payment, "PAYMENT" },
            { CardTransactionTypeEnum.PreAuthorise, "DEFERRED" },
            { CardTransactionTypeEnum.Authorise, "AUTHORISE" },
            { CardTransactionTypeEnum.Deferred, "DEFERRED" },
            { CardTransactionTypeEnum.Clearance, "RELEASE" },
            { CardTransactionTypeEnum.Refund, "REFUND" },
            { CardTransactionTypeEnum.Cancel, "CANCEL" },
            { CardTransactionTypeEnum.Abort, "ABORT" },
        };

        public CardProcessingResponse Validate(CardProcessingRequest request)
        {
            int error = 0;
            // Checks run in order and only the first failure is reported: a request with no Vendor
            // and a zero amount gets code 6, not 4.
            if (string.IsNullOrEmpty(request.TransactionID) || string.IsNullOrEmpty(request.Vendor))
                error = 6;
            else if (request.Amount <= 0)
                error = 4;
            else if (string.IsNullOrEmpty(request.Currency) || request.Currency.Length != 3)
                error = 5;
            else if (!IsCardNumberValid(request.CardNumber))
                error = 2;
            else if (!IsExpiryValid(request.ExpiryDate))
                error = 3;

            // Code 0 gives Success with an empty message; any other code gives Failure with that
            // code's text.
            return new CardProcessingResponse
            {
                Status = error == 0 ? CardTransactionStatusEnum.Success : CardTransactionStatusEnum.Failure,
                ErrorCode = error,
                ErrorMessage = CardProcessingErrorProvider.GetErrorMessage(error),
                StatusDetail = ""
            };
        }

        public CardProcessingResponse Send(CardProcessingRequest request)
        {
            // Amount is formatted with two decimals and the invariant culture, so 12.5 is sent as
            // "12.50" whatever the server's locale.
            var fields = new Dictionary<string, string>
            {
                { "VPSProtocol", "2.23" },
                { "TxType", _txTypes[request.TransactionType] },
                { "Vendor", request.Vendor },
                { "VendorTxCode", request.TransactionID },
                { "Amount", request.Amount.ToString("0.00", CultureInfo.InvariantCulture) },
                { "Currency", request.Currency },
                { "Description", request.Description },
                { "CardHolder", request.CardHolder },
                { "CardNumber", request.CardNumber },
                { "ExpiryDate", request.ExpiryDate },
                { "CV2", request.CV2 },
                { "CardType", request.CardType },
            };

            IDictionary<string, string> reply = PaymentGateway.GatewayClient.Register(fields);

            string status;
            // A reply without Status leaves status null, which falls to the default case below.
            reply.TryGetValue("Status", out status);
            var response = new CardProcessingResponse();
            // Reply fields that are absent become empty strings rather than null.
            response.StatusDetail = Get(reply, "StatusDetail");
            response.ProcessorTransactionId = Get(reply, "VPSTxId");
            response.SecurityKey = Get(reply, "SecurityKey");
            response.AuthNumber = Get(reply, "TxAuthNo");
            switch (status)
            {
                // OK is the only success; NOTAUTHED and REJECTED are issuer declines with code 1,
                // and anything else, including no status at all, is a failure with the generic
                // code 21.
                case "OK":
                    response.Status = CardTransactionStatusEnum.Success;
                    break;
                case "NOTAUTHED":
                case "REJECTED":
                    response.Status = CardTransactionStatusEnum.Declined;
                    response.ErrorCode = 1;
                    break;
                default:
                    response.Status = CardTransactionStatusEnum.Failure;
                    response.ErrorCode = 21;
                    break;
            }
            // After OK the error code is still 0, so the message is empty.
            response.ErrorMessage = CardProcessingErrorProvider.GetErrorMessage(response.ErrorCode);
            return response;
        }

        private static string Get(IDictionary<string, string> reply, string key)
        {
            string value;
            return reply.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>Luhn check over the digits of the card number.</summary>
        private static bool IsCardNumberValid(string number)
        {
            // Fewer than 12 characters, or any non-digit such as a space or dash, fails before the
            // checksum runs.
            if (string.IsNullOrEmpty(number) || number.Length < 12 || !number.All(char.IsDigit))
                return false;
            int sum = 0;
            for (int i = 0; i < number.Length; i++)
            {
                // Digits are taken from the right and every second one is doubled, less 9 when the
                // double exceeds 9. For "100000000008": 8 counts 8, the leading 1 sits at an odd
                // position and counts 2, the zeros add nothing, sum 10, so it passes.
                int d = number[number.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    d *= 2;
                    if (d > 9)
                        d -= 9;
                }
                sum += d;
            }
            return sum % 10 == 0;
        }

        /// <summary>Expiry as MMYY, not before the current month.</summary>
        private static bool IsExpiryValid(string expiry)
        {
            int month, year;
            // NumberStyles.None rejects signs and spaces, so each half must be two plain digits;
            // the month must lie between 1 and 12.
            if (expiry == null || expiry.Length != 4
                || !int.TryParse(expiry.Substring(0, 2), NumberStyles.None, CultureInfo.InvariantCulture, out month)
                || !int.TryParse(expiry.Substring(2, 2), NumberStyles.None, CultureInfo.InvariantCulture, out year)
                || month < 1 || month > 12)
                return false;
            // The year is read as 2000 plus YY. Taking the first day of the expiry month and
            // adding one month lets the card pass through the last day of that month: "0630" stays
            // valid until the first of July of that year.
            return new DateTime(2000 + year, month, 1).AddMonths(1) > DateTime.Today;
        }
    }
}
