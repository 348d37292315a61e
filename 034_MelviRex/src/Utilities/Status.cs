/*
 * Marks an order or quote as completed from the current request, then redirects to the company's
 * list for that table. SetOrderCompleted and SetQuoteCompleted each pass a table name and column
 * prefix to SetItemCompleted, which reads the "<prefix>_orderquoteid" value from the dispatch,
 * loads that record, sets its status to "Completed", saves it and redirects.
 */
namespace MelviRex.Utilities
{
    using System;
    using System.Text;
    using FensaTec.Data;
    using FensaTec.Blocks;
    using FensaTec.Utils;

    /// <summary>
    /// Marks orders and quotes as completed.
    /// </summary>
    public class Status : FensaTec.WebObject.Web
    {
        /// <summary>
        /// Runs the base pre-build step and then loads the tabs; no content of its own is added.
        /// </summary>
        public override void BuildContents()
        {
            base.PreBuildContents();
            this.GetTabs();
        }

        public void SetOrderCompleted()
        {
            SetItemCompleted(
                "Orders",
                "orde");
        }

        public void SetQuoteCompleted()
        {
            SetItemCompleted(
                "Quotes",
                "quot");
        }

        private void SetItemCompleted(string tableName, string idFieldPrefix)
        {
            // For example, prefix "orde" gives "orde_orderquoteid", which is also the filter
            // column below.
            string idField = string.Format("{0}_orderquoteid", idFieldPrefix);
            string itemID = Dispatch.EitherField(idField);
            int parsedID;
            // Only a value that parses as an int reaches the filter string built for FindRecord.
            if (string.IsNullOrEmpty(itemID) || !int.TryParse(itemID, out parsedID))
            {
                throw new Exception(string.Format("No ID passed into MelviRex.dll - {0}", tableName));
            }

            Record r = FindRecord(
                tableName,
                string.Format("{0}={1}", idField, parsedID));
            // Any count other than exactly one, zero included, throws before a field is changed.
            if (r.RecordCount != 1)
            {
                throw new Exception(string.Format("More than one item found with the same ID MelviRex.dll - {0}", tableName));
            }

            r.SetField(
                string.Format("{0}_status", idFieldPrefix),
                "Completed");
            r.SaveChanges();

            StringBuilder url = new StringBuilder("&Act=432");
            url.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(Dispatch, new int[] { 0, 1, 2 }));
            // For example, "Orders" gives dotnetfunc=RunCompanyOrdersList&J=Orders.
            url.AppendFormat(
                "&dotnetdll=MelviRex&dotnetfunc=RunCompany{0}List&J={0}&T=Company",
                tableName);

            Dispatch.Redirect(CRMUrlBuilder.GetCRMURL(Dispatch, url.ToString()));
       }
    }
}
