/*
 * Supplies the fixed set of ten RTDV metadata entries that a customer account offers, chosen by
 * AccountFactory through the type string both share. Each call builds new objects, so changes made
 * by one caller do not reach another.
 */
using System.Collections.Generic;

namespace MelviRex.Entites
{
    public class Customer : Account
    {
        /// <summary>
        /// AccountFactory.Create compares its input against this exact, case-sensitive value, so
        /// changing it changes which strings create a Customer.
        /// </summary>
        public const string ACCOUNT_TYPE = "Customer";

        public override string AccountType { get { return ACCOUNT_TYPE; } }

        /// <summary>
        /// Returns the entries in the order they are added. The arguments are, in order: the data
        /// view name, display name, description, access control field, whether the current user is
        /// allowed, and the block to include on the account.
        /// </summary>
        public override Framework.RTDVMetaData[] GetAccountTypeSpecificRTDVs()
        {
            var rtdvs = new List<Framework.RTDVMetaData>();
            // Every entry passes true for the user-access flag, so none is denied by default here.
            rtdvs.Add(new Framework.RTDVMetaData("SalesOrdersView", "Sales Orders", "All the Sales Orders for this Customer account.", "user_dvSalesOrders", true, "SalesOrdersListBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("SalesOrdersLinesView", "Sales Orders Lines", "The Lines for all the Sales Orders for this Customer account.", "user_dvSalesOrdersLines", true, "CustomerSalesOrderLinesBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("ProductsPurchasedView", "Products Purchased", "The list of all the products purchased by this Customer.", "user_dvProductsPurchased", true, "ProductsPurchasedListBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerTransactionsDataView", "Transactions", "The list of Transactions for this Customer Account.", "user_dvCustTransactions", true, "CustomerTransactionBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerPeriodTurnoverDataView", "Period Turnover", "The Period Turnover for this Customer account.", "user_dvCustPeriodTurnover", true, "CustomerPeriodTurnoverBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerYearTurnoverDataView", "Annual Turnover", "The Annual Turnover for this Customer account.", "user_dvCustYearTurnover", true, "CustomerYearTurnoverDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerProjectsDataView", "Billed Projects", "The list of Projects where this Customer account has been billed.", "user_dvCustProjects", true, "CustomerProjectsDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerAnalysisCodesDataView", "Analysis Codes", "The list of Analysis Codes for this Customer account.", "user_dvCustAnalysisCodes", true, "CustomerAnalysisCodesDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerMemosDataView", "Memos", "The list of Memos for this Customer account.", "user_dvCustMemos", true, "CustomerMemosDataViewBlock"));
            rtdvs.Add(new Framework.RTDVMetaData("CustomerTranMemosDataView", "Transaction Memos", "The Transaction Memos for this Customer account.", "user_dvCustTranMemos", true, "CustomerTranMemosDataViewBlock"));

            // ToArray copies the list into a new array of ten entries.
            return rtdvs.ToArray();
        }
    }
}
