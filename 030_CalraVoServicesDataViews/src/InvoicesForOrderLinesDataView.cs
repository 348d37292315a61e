/*
 * Defines a named data view over SOP invoice/credit lines. The constructor builds an ERPCollection
 * of InvoicesForOrderLinesView rows joined out to the invoice/credit header and its type. The
 * overrides hand that collection, its field list, resource file names and prefixes to the
 * PersistentView base. ForeignID names the order line ID column, and ExcludePrefix adds the two ID
 * columns to the base entries.
 */
using System;
using System.Collections.Generic;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
    public class InvoicesForOrderLinesDataView : PersistentView
    {
        public const string DATAVIEWNAME = "InvoicesForOrderLinesDataView";

        private const string _xmlFileName = "CalraVo.Services.DataViews.InvoicesForOrderLinesDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.InvoicesForOrderLinesDataView.Customisations.xml";

        /// <summary>
        /// Names returned through Fields, each matching a property of InvoicesForOrderLinesView.
        /// SOPInvoiceCreditType is reachable only through the type join set up in the constructor.
        /// </summary>
        private static string[] _fields = new string[]{
                                "SOPOrderReturnLineID",
                                "SOPInvoiceCreditLineID",
                                "SOPInvoiceCreditType",
                                "InvoiceCreditQuantity",
                                "OutstandingQuantity",
                                "InvoiceCreditDate",
                                "ItemPrice",
                                "LineDiscountPercent",
                                "LineTotalValue",
                                "LineTaxValue"                                                              
                                                            };

        private ERPCollection<InvoicesForOrderLinesView> _dataObject;

        public InvoicesForOrderLinesDataView()
        {
            // Two left joins form a chain. The first links the line to its SOPInvoiceCredit
            // header, and the second links the header to SOPInvoiceCreditType, whose Name column
            // feeds the SOPInvoiceCreditType property. Because both are left joins, a line whose
            // header or type has no match still appears, without a type name.
            List<Join> joins = new List<Join>();
            Join j = new Join("SOPInvoiceCreditLine", "SOPInvoiceCredit", "SOPInvoiceCreditID", "SOPInvoiceCreditID");
            j.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(j);
            Join creditTypeJoin = new Join("SOPInvoiceCredit", "SOPInvoiceCreditType", "SOPInvoiceCreditTypeID", "SOPInvoiceCreditTypeID");
            creditTypeJoin.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(creditTypeJoin);
            _dataObject = new ERPCollection<InvoicesForOrderLinesView>(joins);
        }

        public override string Name
        {
            get { return InvoicesForOrderLinesDataView.DATAVIEWNAME; }
        }

        /// <summary>
        /// The order line ID column ties these rows to an order line. It is also one of the names
        /// in _excludePrefix.
        /// </summary>
        public override string ForeignID
        {
            get { return "SOPOrderReturnLineID"; }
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
            get { return "S200sinord_"; }
        }

        private static string[] _excludePrefix = new string[] { "SOPOrderReturnLineID", "SOPInvoiceCreditLineID" };

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Entries from the base are kept, and the two ID names are added with null values.
                // Dictionary.Add throws if either name is already present in what the base
                // returns.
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
