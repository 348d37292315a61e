/*
 * Defines a named data view over POP invoice/credit lines, built the same way as the SOP view. It
 * holds an ERPCollection of InvsForPOPOrderLinesView rows with one join to the invoice/credit
 * type. The overrides pass that collection, its field list, resource names and prefixes to the
 * PersistentView base. ForeignID names POPOrderReturnLineID as the column that ties rows to an
 * order line.
 */
using System;
using System.Collections.Generic;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;


namespace CalraVo.Services.DataViews
{
    public class InvsForPOPOrderLinesDataView : PersistentView
    {
        public const string DATAVIEWNAME = "InvsForPOPOrderLinesDataView";

        /// <summary>
        /// The embedded resource names are spelled InvoicesforPOPOrderLinesDataView rather than
        /// after this class. They must be matched exactly, not built from the class name.
        /// </summary>
        private const string _xmlFileName = "CalraVo.Services.DataViews.InvoicesforPOPOrderLinesDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.InvoicesforPOPOrderLinesDataView.Customisations.xml";

        private static string[] _fields = new string[]{
                                    "POPOrderReturnLineID",
                                    "POPInvoiceCreditLineID",
                                    "POPInvoiceCreditType",
                                    "InvoiceCreditQuantity",
                                    "InvoiceCreditDate",
                                    "LineTotalValue",
                                    "LineTaxValue",
                                    "DiscountedUnitPrice",
                                    "ReceiptReturnQuantity" 
                                                               };

        private ERPCollection<InvsForPOPOrderLinesView> _dataObject;

        public InvsForPOPOrderLinesDataView()
        {
            List<Join> joins = new List<Join>();
            // Unlike the SOP view, the type is joined straight from the line on
            // POPInvoiceCreditTypeID, with no header table in between. The left join keeps lines
            // whose type has no match.
            Join j = new Join("POPInvoiceCreditLine", "POPInvoiceCreditType", "POPInvoiceCreditTypeID", "POPInvoiceCreditTypeID");
            j.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(j);
            _dataObject = new ERPCollection<InvsForPOPOrderLinesView>(joins);
        }

        public override string Name
        {
            get { return InvsForPOPOrderLinesDataView.DATAVIEWNAME; }
        }

        public override string ForeignID
        {
            get { return "POPOrderReturnLineID"; }
        }

        protected override Sage.ObjectStore.IMetaDataObjectCollection DataObject
        {
            get { return _dataObject; }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }

        #region IIntegrationDataObject Members

        public override string ExternalPrefix
        {
            get { return "S200pinord_"; }
        }

        private static string[] _excludePrefix = new string[] { "POPOrderReturnLineID", "POPInvoiceCreditLineID" };

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Adds the two ID names to the base entries with null values. Add throws if the
                // base already holds either name.
                Dictionary<string, object> dictionary = base.ExcludePrefix;
                foreach (string s in _excludePrefix)
                {
                    dictionary.Add(s, null);
                }
                return dictionary;
            }
        }

        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }
        #endregion
    }
}
