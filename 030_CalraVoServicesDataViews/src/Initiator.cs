/*
 * Maps data view names to new view instances and publishes a fixed list of view names.
 * CreateDataView logs when it starts and ends, rejects a null or empty name, and returns a new
 * object for each name it recognises or null for any other. GetDataViewList returns a copy of the
 * static name array. The two members do not depend on each other: the array entries and the switch
 * cases are matched only by their literal text. Several requested names differ from the class that
 * gets created.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.EntityMapping;

namespace CalraVo.Services.DataViews
{
    public class Initiator : IInitiateDataView
    {
        /// <summary>
        /// Static, shared name array. GetDataViewList copies it rather than returning it directly.
        /// </summary>
        private static string[] _dataViews = {"SalesOrdersDataView", "SalesOrderLinesDataView", "SOPDespatchLinesDataView",
                                             "SOPBackToBackDataView", "InvoicesForOrderLinesDataView", "InvsForPOPOrderLinesDataView",
                                             "PurchaseOrdersDataView", "PurchaseOrderLinesDataView", "POPReceiptLinesDataView", "StockItemView",
                                             "CustomerSalesOrdersLinesView","CustomerPeriodTurnoverDataView", "CustomerTransactionsDataView",
                                             "SupplierTransactionsDataView", "ProductsPurchasedView", "SYSFinancialYearDataView", "CustomerYearTurnoverDataView",
                                             "CustomerAnalysisCodesDataView", "CustomerMemosDataView", "SupplierAnalysisCodesDataView", "SuppPurchaseOrdersLinesView",
                                             "SupplierMemosDataView", "CustomerProjectsDataView", "SupplierYearTurnoverDataView","SupplierPeriodTurnoverDataView",
                                             "CustomerTranMemosDataView", "SupplierTranMemosDataView", "CustomerDataView", "StockAvailabilityDataView",
                                             "SalesOrderDataView", "SOPDispSerialNumberDataView"};



        #region METHODS

        /// <summary>
        /// Returns a new instance on every call, never a cached one, so two requests for the same
        /// name give two separate views.
        /// </summary>
        public IDataView CreateDataView(string name)
        {
            // The finally block writes the leaving log line on every exit, including when the
            // ArgumentNullException below is thrown.
            try
            {
                Logger.GetLogger().Debug("Entering CalraVo.Services.DataViews.Initiator::CreateDataView");
                // A null name and an empty string both raise ArgumentNullException, which carries
                // the parameter name.
                if (string.IsNullOrEmpty(name))
                {
                    throw new ArgumentNullException("name");
                }
                Logger.GetLogger().Debug("Creating View: " + name);

                // Matching is exact and case-sensitive, so a name that differs only in letter case
                // goes to the default branch.
                switch (name)
                {
                    case "CustomerSampleDataView":
                        return new CustomerSampleDataView();
                    case "SalesOrdersDataView":
                        return new SalesOrdersDataView();
                    case "SalesOrderDataView":
                        return new SalesOrderDataView();
                    case "SalesOrderLinesDataView":
                        return new SalesOrderLinesDataView();
                    case "SOPDespatchLinesDataView":
                        return new SOPDespatchLinesDataView();
                    case "SOPBackToBackDataView":
                        return new SOPBackToBackDataView();
                    case "InvoicesForOrderLinesDataView":
                        return new InvoicesForOrderLinesDataView();
                    case "InvsForPOPOrderLinesDataView":
                        return new InvsForPOPOrderLinesDataView();
                    // For this case, ProductsPurchasedView, CustomerSalesOrdersLinesView and
                    // SuppPurchaseOrdersLinesView, the requested name differs from the created
                    // class. Renaming one of those classes therefore does not change the name
                    // callers pass in.
                    case "SOPDispSerialNumberDataView":
                        return new SalesOrderDispatchedSerialNumbersDataView();
                    case "StockItemView":
                        return new StockItemView();
                    case "PurchaseOrdersDataView":
                        return new PurchaseOrdersDataView();
                    case "PurchaseOrderLinesDataView":
                        return new PurchaseOrderLinesDataView();
                    case "POPReceiptLinesDataView":
                        return new POPReceiptLinesDataView();
                    case "CustomerPeriodTurnoverDataView":
                        return new CustomerPeriodTurnoverDataView();
                    case "CustomerTransactionsDataView":
                        return new CustomerTransactionsDataView();
                    case "SupplierTransactionsDataView":
                        return new SupplierTransactionsDataView();
                    case "ProductsPurchasedView":
                        return new ProductsPurchased();
                    case "CustomerSalesOrdersLinesView":
                        return new CustomerSalesOrdersLinesDataView();
                    case "SYSFinancialYearDataView":
                        return new SYSFinancialYearDataView();
                    case "CustomerYearTurnoverDataView":
                        return new CustomerYearTurnoverDataView();
                    case "CustomerAnalysisCodesDataView":
                        return new CustomerAnalysisCodesDataView();
                    case "CustomerMemosDataView":
                        return new CustomerMemosDataView();
                    case "SupplierAnalysisCodesDataView":
                        return new SupplierAnalysisCodesDataView();
                    case "SuppPurchaseOrdersLinesView":
                        return new SupplierPurchaseOrdersLinesDataView();
                    case "SupplierMemosDataView":
                        return new SupplierMemosDataView();
                    case "CustomerProjectsDataView":
                        return new CustomerProjectsDataView();
                    case "SupplierYearTurnoverDataView":
                        return new SupplierYearTurnoverDataView();
                    case "SupplierPeriodTurnoverDataView":
                        return new SupplierPeriodTurnoverDataView();
                    case "CustomerTranMemosDataView":
                        return new CustomerTranMemosDataView();
                    case "SupplierTranMemosDataView":
                        return new SupplierTranMemosDataView();
                    case "CustomerDataView":
                        return new CustomerDataView();
                    case "StockAvailabilityDataView":
                        return new StockAvailabilityDataView();
                    // An unknown name returns null rather than throwing, so callers must check the
                    // result before using it.
                    default:
                        return null;
                }
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving CalraVo.Services.DataViews.Initiator::CreateDataView");
            }
        }

        /// <summary>
        /// Builds a new list on each call, so callers can change the returned list without
        /// affecting the shared array.
        /// </summary>
        public List<string> GetDataViewList()
        {
            List<string> dataViews = new List<string>();
            dataViews.AddRange(_dataViews);
            return dataViews;
        }

        #endregion METHODS

    }
}
