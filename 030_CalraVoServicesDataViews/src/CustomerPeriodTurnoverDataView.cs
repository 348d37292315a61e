/*
 * Exposes customer period turnover rows through the PersistentView base. The rows come from
 * SLCustomerPeriodValue, left-joined to customer accounts and analysis periods. The constructor
 * builds the joined collection once per instance. FetchData limits every fetch to periods whose
 * start date falls within the current financial year, which it reads from the financial year view,
 * and then calls the base fetch. The other overrides give the base fixed names, fields and
 * resource file names.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;


namespace CalraVo.Services.DataViews
{
    public class CustomerPeriodTurnoverDataView : PersistentView
    {
        public const string DATAVIEWNAME = "CustomerPeriodTurnoverDataView";
        
        /// <summary>
        /// Column names given to the base through the Fields override. The array is static, so all
        /// instances share it and receive the same array.
        /// </summary>
        private static string[] _fields = { "CustomerAccountNumber", "PeriodReference", "StartDate", "EndDate",
                                            "InvoiceValueToDate", "CreditNoteValueToDate", "CashValueToDate",
                                            "ProfitValueToDate", "InvoiceValueToDateInBase", "CredNoteValueToDateInBase",
                                            "CashValueToDateInBase", "ProfitValueToDateInBase", "ExchangeRateGainOrLoss", "FinanceChargesApplied" };




        /// <summary>
        /// Resource names returned by the XMLFileName and CustomisationFileName overrides.
        /// </summary>
        private const string _xmlFileName = "CalraVo.Services.DataViews.CustomerPeriodTurnoverDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.CustomerPeriodTurnoverDataView.Customisations.xml";
        /// <summary>
        /// Built once in the constructor and given to the base through the DataObject override.
        /// </summary>
        ERPCollection<CustomerPeriodTurnoverView> _dataObject;
    

        public CustomerPeriodTurnoverDataView() : base()
        {
            List<Join> joinlist = new List<Join>();
            // Both joins are left joins, so every SLCustomerPeriodValue row is kept even when no
            // account or analysis period row matches; the joined columns then have no values.
            Join relationshipJoin = new Join("SLCustomerPeriodValue", "SLCustomerAccount", "SLCustomerAccountID", "SLCustomerAccountID");
            relationshipJoin.Type = Sage.Common.Data.JoinType.Left;
            joinlist.Add(relationshipJoin);

            Join dateJoin = new Join("SLCustomerPeriodValue", "SLAnalysisPeriod", "SLAnalysisPeriodID", "SLAnalysisPeriodID");
            dateJoin.Type = Sage.Common.Data.JoinType.Left;
            joinlist.Add(dateJoin);

            _dataObject = new ERPCollection<CustomerPeriodTurnoverView>(joinlist);
        }

        /// <summary>
        /// Puts a StartDate sort before the caller's sorts and adds up to two StartDate filters
        /// that bound the current financial year, then calls the base fetch. The caller's filterBy
        /// list is changed in place and keeps the added filters. orderBy must not be null, because
        /// AddRange rejects null.
        /// </summary>
        public override CalraVo.Services.Framework.ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {

            // put the Start Date Order in front ...
            OrderBy startDate = new OrderBy("StartDate",true);
            // A new list lets StartDate sort first while the caller's orderBy list stays
            // unchanged.
            List<OrderBy> orderBys = new List<OrderBy>();
            orderBys.Add(startDate);
            orderBys.AddRange(orderBy);

            // Now determine the dates to filter from  

            ERPCollection<SYSFinancialYearView> oFinData = new ERPCollection<SYSFinancialYearView>(null);
            // Only the current year (relative value 0) and later years are read. The start date of
            // year 1, the next year, is the exclusive end of the current year.
            oFinData.Query.Filters.Add(new Filter("YearRelativeToCurrentYear", Sage.Common.Data.FilterOperator.GreaterThanEqualTo, 0));
            oFinData.Query.Sorts.Add(new Sage.ObjectStore.Sort("YearRelativeToCurrentYear", true));

            DateTime? filteredYearStartDate = null;
            DateTime? filteredYearEndDate = null; 

            // Years above 1 are ignored. If two rows share a relative year, the last one read sets
            // that bound.
            foreach (SYSFinancialYearView fyView in oFinData)
            {
                if (fyView.YearRelativeToCurrentYear == 0)
                    filteredYearStartDate = fyView.FinancialYearStartDate;

                if (fyView.YearRelativeToCurrentYear == 1)
                    filteredYearEndDate = fyView.FinancialYearStartDate;
            }

            // Worked case: the current year starts on date A and the next year on date B. The
            // filters become StartDate >= A and StartDate < B, both written as yyyy-MM-dd text. If
            // either year row is missing, that side has no bound.
            if (filteredYearStartDate != null)
            {
                FilterBy dateFilter = new FilterBy();
                dateFilter.Name = "StartDate";
                dateFilter.Operator = CalraVo.Services.Framework.FilterOperator.GreaterThanEqualTo;
                dateFilter.Value = filteredYearStartDate.Value.ToString("yyyy-MM-dd");
                filterBy.Add(dateFilter);
            }

            if (filteredYearEndDate != null)
            {
                FilterBy dateFilter = new FilterBy();
                dateFilter.Name = "StartDate";
                dateFilter.Operator = CalraVo.Services.Framework.FilterOperator.LessThan;
                dateFilter.Value = filteredYearEndDate.Value.ToString("yyyy-MM-dd");
                filterBy.Add(dateFilter);
            }

            return base.FetchData(orderBys, filterBy);
        }



        #region PUBLIC PROPERTIES
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        public override string ForeignID
        {
            // Reports the joined account key to the base as this view's foreign identifier.
            get { return "SLCustomerAccountID"; }
        }

        #endregion PUBLIC PROPERTIES

        #region OVERRIDE PROTECTED PROPERTIES

        protected override Sage.ObjectStore.IMetaDataObjectCollection DataObject
        {
            get { return this._dataObject; }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }

        public override string CustomisationFileName
        {
            get
            {

                return _customisationFileName;
            }
        }
        #endregion


        public override string ExternalPrefix
        {
            get { return "S200slpto_"; }
        }

    }
}
