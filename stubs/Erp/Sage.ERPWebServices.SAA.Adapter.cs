// Stand-in for the ERP web services' system-administration adapter (Sage.ERPWebServices.SAA.Adapter): the
// service address it talks to and the online payment settings per company, read from the in-memory table
// SAAOnlinePayment (CompanyNumber, VendorName, PaymentProviderName).
using System;
using System.Linq;
using Sage.ObjectStore;

namespace Sage.ERPWebServices.SAA.Adapter
{
    public class SAAServiceSettings
    {
        public static SAAServiceSettings Current { get; } = new SAAServiceSettings();

        public string Url { get; set; }
    }

    public static class OnlinePaymentConfigurationAPI
    {
        public static string GetVendorName(int companyId)
        {
            return Setting(companyId, "VendorName");
        }

        public static string GetPaymentProviderName(int companyId)
        {
            return Setting(companyId, "PaymentProviderName");
        }

        private static string Setting(int companyId, string column)
        {
            if (string.IsNullOrEmpty(SAAServiceSettings.Current.Url))
                throw new InvalidOperationException("The system administration service address is not set.");
            var row = MemoryStore.Table("SAAOnlinePayment").Rows
                .FirstOrDefault(r => r.ContainsKey("CompanyNumber") && Convert.ToInt32(r["CompanyNumber"]) == companyId);
            if (row == null || !row.ContainsKey(column))
                throw new InvalidOperationException("Online payments are not configured for company " + companyId + ".");
            return Convert.ToString(row[column]);
        }
    }
}
