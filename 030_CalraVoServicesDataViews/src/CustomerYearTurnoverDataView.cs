/*
 * Exposes per-customer turnover figures for each financial year as a named data view by filling in
 * the PersistentView overrides: name, field list, resource file names, external prefix, foreign
 * key and an ERPCollection of CustomerYearTurnoverView. The collection reads SLCustomerYearValue
 * joined to SYSFinancialYear. When each row is read, the view's AfterRead turns the relative year
 * number into a text description. The base class uses these members to query and shape results,
 * and this class holds no other state.
 */
using System;
using System.Collections.Generic;
using Sage.Common.Syndication.Json;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    public class CustomerYearTurnoverDataView : PersistentView
    {
        // Constant property that exposes external data view name    
        public const string DATAVIEWNAME = "CustomerYearTurnoverDataView";

        // Private constant property for the fields list file name
        private const string _xmlFileName = "CalraVo.Services.DataViews.CustomerYearTurnoverDataView.FieldList.xml";

        // Private constant for customisations filename
        private const string _customisationFileName = "CalraVo.Services.DataViews.CustomerYearTurnoverDataView.Customisations.xml";

        // Private array of names for better performance in searching exposed fields
        private static string[] _fields = new[] {
            CustomerYearTurnoverView.FIELD_SLCUSTOMERACCOUNTID, 
            "StartDate",
            "PeriodReference",
            CustomerYearTurnoverView.FIELD_YEARDESCRIPTION,
            "InvoiceValueToDate",
            "CreditNoteValueToDate",
            "CashValueToDate",
            "ProfitValueToDate",  
            "InvoiceValueToDateInBase",
            "CredNoteValueToDateInBase",
            "CashValueToDateInBase",
            "ProfitValueToDateInBase",
            CustomerYearTurnoverView.FIELD_EXCHANGERATEGAINORLOSS,
            "FinanceChargesApplied"
        };

        // The array of prefixsion undermapping
        private static string[] _excludePrefix = new[] { "slcustomeraccountid" };

        // The metadata collection for this view
        private ERPCollection<CustomerYearTurnoverView> _dataObject;

        // contruct oObjectStore object
        public CustomerYearTurnoverDataView()
        {
            List<Join> joins = new List<Join>();

            // The inner join on SYSFinancialYearID brings in SYSFinancialYear, which supplies the
            // start date and the year offset that CustomerYearTurnoverView maps from that table.
            joins.Add(new Join("SLCustomerYearValue", "SYSFinancialYear", "SYSFinancialYearID", "SYSFinancialYearID") { Type = Sage.Common.Data.JoinType.Inner });

            _dataObject = new ERPCollection<CustomerYearTurnoverView>(joins);
        }

        public override string Name
        {
            get
            {
                return DATAVIEWNAME;
            }
        }

        public override string ForeignID
        {
            // Result rows link back to a customer by SLCustomerAccountID.
            get { return CustomerYearTurnoverView.FIELD_SLCUSTOMERACCOUNTID; }
        }

        protected override IMetaDataObjectCollection DataObject
        {
            get { return _dataObject; }
        }

        protected override string[] Fields
        {
            // Each entry of this list is a property name on CustomerYearTurnoverView, e.g.
            // StartDate rather than the FinancialYearStartDate constant. The three entries taken
            // from FIELD_ constants have values equal to their property names.
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }

        public override string ExternalPrefix
        {
            get { return "S200slato_"; }
        }

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Adds the lowercase name slcustomeraccountid to the base dictionary with a null
                // value, placing it among names not given the S200slato_ prefix.
                Dictionary<string, object> prefix = base.ExcludePrefix;
                foreach (var prefixValue in _excludePrefix)
                {
                    prefix.Add(prefixValue, null);
                }
                return prefix;
            }
        }

        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }
    }
}
