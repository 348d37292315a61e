/*
 * Builds the list of analysis code headings and values for one supplier in memory rather than
 * through a joined query. ApplyFilters reads the mapping rows that assign supplier analysis slots
 * to headings, then reads the supplier's analysis values record. It pairs each mapped slot's
 * heading with the value held in that slot number. Rows are appended to the collection exposed as
 * DataObject. ApplySorts does nothing, so rows stay in the order the mapping query returns them.
 * An exception while reading values or pairing slots is logged as a warning and leaves whatever
 * rows were already added.
 */
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;
using Sage.Utils.DataAccess;

using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    public class SupplierAnalysisCodesDataView : DataView
    {
        public const string DATAVIEWNAME = "SupplierAnalysisCodesDataView";

        #region Data Members

        private const string _xmlFileName = "CalraVo.Services.DataViews.SupplierAnalysisCodesDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.SupplierAnalysisCodesDataView.Customisations.xml";
        /// <summary>
        /// Columns this view exposes: the supplier key plus the heading and value pair produced for
        /// each slot.
        /// </summary>
        private static string[] _fields = { "PLSupplierAccountID", "AnalysisHeadingName", "AnalysisValueName" };
        /// <summary>
        /// Added by the ExcludePrefix property to the dictionary the base class supplies.
        /// </summary>
        private static string[] _excludePrefix = { "PLSupplierAccountID" };
        /// <summary>
        /// Holds the rows built by ApplyFilters. It is created once per instance and not cleared in
        /// ApplyFilters, so a second call appends to the rows of the first.
        /// </summary>
        private MetaDataObjectCollection _dataObject;

        #endregion

        public SupplierAnalysisCodesDataView()
        {
            _dataObject = new MetaDataObjectCollection();
        }

        /// <summary>
        /// Only the foreign ID filter is read from filterBy; no other filter in the list narrows
        /// the result.
        /// </summary>
        public override void ApplyFilters(IMetaDataObjectCollection metaDataObjectCollection, List<FilterBy> filterBy)
        {
            // Mapping rows for the supplier class that have an AnalysisCodeID set. Each gives a
            // slot number and the heading shown for it.
            PersistentObjectCollection _slots = new PersistentObjectCollection();
            _slots.Query.Owner = new AnalysisCodeMapping();
            _slots.Query.Filters.Add(new Filter("ClassName", "MideRio.PurchaseLedger.Supplier"));
            _slots.Query.Filters.Add(new Filter("AnalysisCodeID", Sage.Common.Data.FilterOperator.NotEqual, null));

            PersistentObjectCollection _analysisValues = new PersistentObjectCollection();
            _analysisValues.Query.Owner = new SupplierAnalysisValues();
            // Stays 0 when no filter carries FILTER_INTFOREIGNID, and the values query then
            // filters on 0. The first matching filter wins. Convert.ToInt64 runs outside the try
            // block, so a non-numeric value throws to the caller.
            long supplierID = 0;
            foreach (FilterBy f in filterBy)
            {
                if(f.Name == FILTER_INTFOREIGNID)
                {
                    supplierID = Convert.ToInt64(f.Value);
                    break;
                }
            }
            _analysisValues.Query.Filters.Add(new Filter("PLSupplierAccountID", supplierID));

            try
            {
                CalraVo.Services.DataViews.ObjectStoreViews.SupplierAnalysisCodesView customerAnalysisCodeView;

                // Only the first record is used. Any exception while reading it or its twenty
                // codes lands in the catch below, and then no rows are added.
                SupplierAnalysisValues analysisValues = (SupplierAnalysisValues)_analysisValues.First;

                // Keys are the slot numbers 1 to 20, matching the mapping rows' SlotIndex. For
                // example, a mapping with SlotIndex 3 takes AnalysisCode3.
                Dictionary<int, string> analysisValuesDictionary= new Dictionary<int,string>();
                analysisValuesDictionary.Add(1, analysisValues.AnalysisCode1);
                analysisValuesDictionary.Add(2, analysisValues.AnalysisCode2);
                analysisValuesDictionary.Add(3, analysisValues.AnalysisCode3);
                analysisValuesDictionary.Add(4, analysisValues.AnalysisCode4);
                analysisValuesDictionary.Add(5, analysisValues.AnalysisCode5);
                analysisValuesDictionary.Add(6, analysisValues.AnalysisCode6);
                analysisValuesDictionary.Add(7, analysisValues.AnalysisCode7);
                analysisValuesDictionary.Add(8, analysisValues.AnalysisCode8);
                analysisValuesDictionary.Add(9, analysisValues.AnalysisCode9);
                analysisValuesDictionary.Add(10, analysisValues.AnalysisCode10);
                analysisValuesDictionary.Add(11, analysisValues.AnalysisCode11);
                analysisValuesDictionary.Add(12, analysisValues.AnalysisCode12);
                analysisValuesDictionary.Add(13, analysisValues.AnalysisCode13);
                analysisValuesDictionary.Add(14, analysisValues.AnalysisCode14);
                analysisValuesDictionary.Add(15, analysisValues.AnalysisCode15);
                analysisValuesDictionary.Add(16, analysisValues.AnalysisCode16);
                analysisValuesDictionary.Add(17, analysisValues.AnalysisCode17);
                analysisValuesDictionary.Add(18, analysisValues.AnalysisCode18);
                analysisValuesDictionary.Add(19, analysisValues.AnalysisCode19);
                analysisValuesDictionary.Add(20, analysisValues.AnalysisCode20);


                // Every mapped slot produces a row, even when the supplier's value for that slot
                // is empty.
                foreach (AnalysisCodeMapping slot in _slots)
                {
                    customerAnalysisCodeView = new CalraVo.Services.DataViews.ObjectStoreViews.SupplierAnalysisCodesView();
                    customerAnalysisCodeView.AnalysisHeadingName = slot.FriendlyPropertyName;
                    // A SlotIndex outside 1 to 20 throws KeyNotFoundException. The catch then ends
                    // the loop, keeping the rows added for earlier slots.
                    customerAnalysisCodeView.AnalysisValueName = analysisValuesDictionary[slot.SlotIndex];
                    
                    _dataObject.Add(customerAnalysisCodeView);
                }
            }
            catch (Exception e)
            {
                // There is no data, thats fine - view is there and a vertical
                // but just has no analysis codes
                Logger.GetLogger().Warn(e.Message, e);
            }
        }


        /// <summary>
        /// No sorting is applied, so rows keep the mapping query's order.
        /// </summary>
        public override void ApplySorts(IMetaDataObjectCollection metaDataObjectCollection, List<OrderBy> orderBy)
        {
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

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Adds to the dictionary returned by the base property each time this is read.
                // Dictionary.Add throws ArgumentException if that dictionary already holds one of
                // these names.
                Dictionary<string, object> exPrefix = base.ExcludePrefix;
                foreach (string s in _excludePrefix)
                    exPrefix.Add(s, null);
                return exPrefix;
            }
        }


        /// <summary>
        /// No prefix is returned for this view's names.
        /// </summary>
        public override string ExternalPrefix
        {
            get { return String.Empty; }
        }



        public override string CustomisationFileName
        {
            get
            {
                return _customisationFileName;
            }
        }
        #endregion

    }
}
