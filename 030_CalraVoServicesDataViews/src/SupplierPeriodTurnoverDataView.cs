using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;
using Sage.Utils.DataAccess;


using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Per-period turnover for a supplier, read from PLSupplierPeriodValue joined to the account
    /// and the analysis period. Inner joins drop period values that lack a matching account or
    /// period.
    /// </summary>
    public class SupplierPeriodTurnoverDataView : PersistentView
    {
        public const string DATAVIEWNAME = "SupplierPeriodTurnoverDataView";

        #region Data Members

        private const string _xmlFileName = "CalraVo.Services.DataViews.SupplierPeriodTurnoverDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.SupplierPeriodTurnoverDataView.Customisations.xml";
        private static string[] _fields = {"SupplierAccountNumber",
                "PeriodReference",
				"StartDate",
				"EndDate",
				"InvoiceValueToDate",
				"CreditNoteValueToDate",
				"CashValueToDate",
				"ProfitValueToDate",
				"InvoiceValueToDateInBase",
				"CredNoteValueToDateInBase",
				"CashValueToDateInBase",
				"ProfitValueToDateInBase",
				"ExchangeRateGainOrLoss",
				"FinanceChargesApplied"
            };

        private ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SupplierPeriodTurnoverView> _dataObject;
        #endregion

        public SupplierPeriodTurnoverDataView()
        {
            List<Join> joins = new List<Join>();
            Join customerJoin = new Join("PLSupplierPeriodValue", "PLSupplierAccount", "PLSupplierAccountID", "PLSupplierAccountID");
            customerJoin.Type = JoinType.InnerJoin;
            joins.Add(customerJoin);
            Join periodJoin = new Join("PLSupplierPeriodValue", "PLAnalysisPeriod", "PLAnalysisPeriodID", "PLAnalysisPeriodID");
            periodJoin.Type = JoinType.InnerJoin;
            joins.Add(periodJoin);
            _dataObject = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SupplierPeriodTurnoverView>(joins);
        }

        /// <summary>
        /// Override this method to ensure we only display the periods for the current year and the one before
        /// </summary>
        /// <param name="orderBy"></param>
        /// <param name="filterBy"></param>
        /// <returns></returns>
        public override ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            // StartDate ascending goes first, so the caller's sorts only order rows within the
            // same start date.
            OrderBy sortByStartDate = new OrderBy("StartDate", true);
            List<OrderBy> sorts = new List<OrderBy>();
            sorts.Add(sortByStartDate);
            sorts.AddRange(orderBy);
            
            ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SYSFinancialYearView> financialYearView = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SYSFinancialYearView>(null);
            // Only years with YearRelativeToCurrentYear above -2 are read, ascending, so the loop
            // below sees year -1 and up.
            financialYearView.Query.Filters.Add(new Filter("YearRelativeToCurrentYear", Sage.Common.Data.FilterOperator.GreaterThan, -2));
            financialYearView.Query.Sorts.Add(new Sort("YearRelativeToCurrentYear", true));
            DateTime? prevYear = null, currYear = null;

            foreach (CalraVo.Services.DataViews.ObjectStoreViews.SYSFinancialYearView year in financialYearView)
            {
                if (year.YearRelativeToCurrentYear == -1)
                    prevYear = year.FinancialYearStartDate;
                // Year 0 is taken as the current year; its start date becomes the lower bound for
                // periods when there is no previous year.
                if (year.YearRelativeToCurrentYear == 0)
                    currYear = year.FinancialYearStartDate;
            }
            
            //ok we have 2 years to filter now, add those :)
            if (prevYear.HasValue)
            {
                FilterBy prevYearDatesFBy = new FilterBy();
                prevYearDatesFBy.Name = "StartDate";
                prevYearDatesFBy.Operator = CalraVo.Services.Framework.FilterOperator.GreaterThan;
                prevYearDatesFBy.Value = prevYear.Value.AddDays(-1).ToString("yyyy-MM-dd");

                // Filters are appended to the caller's list, so the caller's list is changed in
                // place.
                filterBy.Add(prevYearDatesFBy);
            }

            else if (currYear.HasValue)
            {
                FilterBy currentYearDatesFBy = new FilterBy();
                currentYearDatesFBy.Name = "StartDate";
                // GreaterThan on the day before the year start date keeps the first period, since
                // its start date equals the year start. For a year starting 2020-01-01, the period
                // starting that day and later ones are kept.
                currentYearDatesFBy.Operator = CalraVo.Services.Framework.FilterOperator.GreaterThan;
                // Dates are sent as yyyy-MM-dd text, for example 2021-04-01.
                currentYearDatesFBy.Value = currYear.Value.AddDays(-1).ToString("yyyy-MM-dd");
                filterBy.Add(currentYearDatesFBy);
            }
            return base.FetchData(sorts, filterBy);
        }

        #region Properites
        public override string Name
        {
            get
            {
                return DATAVIEWNAME;
            }
        }


        public override string ForeignID
        {
            get
            {
                return "PLSupplierAccountID";
            }
        }

        protected override IMetaDataObjectCollection DataObject
        {
            get
            {
                return _dataObject;
            }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get
            {
                return _xmlFileName;
            }
        }

        public override string CustomisationFileName
        {
            get
            {
                return _customisationFileName;
            }
        }

        /// <summary>
        /// SAlesOS data is now stored on a new server so VPN names should have a prefix
        /// </summary>
        public override string ExternalPrefix
        {
            // Field names visible externally carry this prefix, except where an exclude list
            // applies.
            get { return "S200plpto_"; }       
        }
        #endregion
    }
}
