/*
 * Provides an account entity whose change feed is the union of customer and supplier changes,
 * fetched one after the other with the same token. Its configuration file and entity name are
 * fixed strings, and Company derives from it to reuse the merged feed under another name.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.Stock;
    using Sage.ObjectStore;
    using CalraVo.Services.Framework;

    public class Account : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Account.xml";

        public override string DeleteLogEntityName
        {
            get
            {
                return string.Empty;
            }
        }

        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return new StockItemUnits();
            }
        }

        public override string FIELD_OPLOCK
        {
            get
            {
                return string.Empty;
            }
        }

        protected override string ConfigurationFileName
        {
            get
            {
                return "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Account.xml";
            }
        }

        protected override string EntityName
        {
            get
            {
                return "Account";
            }
        }

        /// <summary>
        /// Customers are queried first and their records are appended before the suppliers'
        /// records, so the combined list keeps that order.
        /// </summary>
        public override ERPDataList GetChanges(string lastToken)
        {
            ERPDataList dataLists = new ERPDataList();
            Customers customers = new Customers();
            Logger.GetLogger().Debug("Adding Customers changes");
            ERPDataList customersDataList = customers.GetChanges(lastToken);
            dataLists.DataList.AddRange(customersDataList.DataList);
            Suppliers suppliers = new Suppliers();
            Logger.GetLogger().Debug("Adding Suppliers changes");
            ERPDataList suppliersDataList = suppliers.GetChanges(lastToken);
            dataLists.DataList.AddRange(suppliersDataList.DataList);
            // The merged list is at its end only when both sources are. For example, customers at
            // end and suppliers not at end gives false.
            dataLists.AtEnd = customersDataList.AtEnd & suppliersDataList.AtEnd;
            return dataLists;
        }
    }
}
