/*
 * Supplies the fixed set of eight RTDV metadata entries for a supplier account, chosen by
 * AccountFactory through the type string both share. New objects are built on every call, so one
 * caller's changes do not reach another.
 */
using System.Collections.Generic;

namespace MelviRex.Entites
{
    public class Supplier : Account
    {
        /// <summary>
        /// Must match the case label in AccountFactory.Create, where the comparison is exact and
        /// case-sensitive.
        /// </summary>
        public const string ACCOUNT_TYPE = "Supplier";

        public override string AccountType { get { return ACCOUNT_TYPE; } }

        /// <summary>
        /// Unlike the customer list, this one has no product or project entries, and it puts memos
        /// and turnover before the transactions entry.
        /// </summary>
        public override Framework.RTDVMetaData[] GetAccountTypeSpecificRTDVs()
        {
            var rtdvs = new List<Framework.RTDVMetaData>();
            // Each entry grants access with true; the fourth argument names the access control
            // field and the last names the block to include.
            rtdvs.Add(new Framework.RTDVMetaData("PurchaseOrdersView", "Purchase Orders", "The list of all Purchase Orders made to this Supplier.", "user_dvPurchaseOrders", true, "PurchaseOrdersListBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("PurchaseOrdersLinesView", "Purchase Order Lines", "The list of all the Purchase Order Lines made through this Supplier.", "user_dvPurchaseOrdersLines", true, "SuppOrderLinesBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SupplierAnalysisCodesDataView", "Analysis Codes", "The list of all Analysis Codes for this Supplier account.", "user_dvSuppAnalysisCodes", true, "SupplierAnalysisCodesDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SupplierMemosDataView", "Memos", "The list of all Memos for this Supplier account.", "user_dvSuppMemos", true, "SupplierMemosDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SupplierPeriodTurnoverDataView", "Period Turnover", "The Period Turnover for this Supplier account.", "user_dvSuppPeriodTurnover", true, "SupplierPeriodTurnoverBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SupplierYearTurnoverDataView", "Annual Turnover", "The annual turnover for this Supplier account.", "user_dvSuppYearTurnover", true, "SupplierYearTurnoverDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SupplierTranMemosDataView", "Transaction Memos", "The Transaction Memos for this Supplier account.", "user_dvSuppTranMemos", true, "SupplierTranMemosDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SupplierTransactionsDataView", "Transactions", "The Transactions for this Supplier account.", "user_dvSuppTransactions", true, "SupplierTransactionBlock"));

            return rtdvs.ToArray();
        }
    }
}
