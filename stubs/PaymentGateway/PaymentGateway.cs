// Stand-in for the card payment gateway (a billing service) that the card processor posts transactions to.
// Plain: it answers every registration as a gateway answers a declined card, and takes no payment.
using System.Collections.Generic;

namespace PaymentGateway
{
    public static class GatewayClient
    {
        public static IDictionary<string, string> Register(IDictionary<string, string> fields)
        {
            string vendorTxCode;
            fields.TryGetValue("VendorTxCode", out vendorTxCode);
            return new Dictionary<string, string>
            {
                { "VPSProtocol", "2.23" },
                { "Status", "NOTAUTHED" },
                { "StatusDetail", "The transaction was not authorised by the acquiring bank." },
                { "VPSTxId", "{" + (vendorTxCode ?? "") + "}" },
                { "SecurityKey", "" },
                { "TxAuthNo", "" },
            };
        }
    }
}
