/*
 * Resolves the order being viewed into its order, opportunity and account records, then passes
 * them to the shared launch logic in FormLaunch, which opens the order in either a CRM form or an
 * ERP form. If the request carries an ERP foreign id, the order is looked up by that id and
 * treated as synced. Otherwise isSynced is cleared and the order is looked up by the CRM id read
 * from the Key71 field. The protected fields filled here are read later by BuildOrderQuoteContents
 * and by this class's BuildCRMParameters, so they must all be set before that call.
 */
using System;
using System.Text;
using System.Web;
using FensaTec.WebObject;
using FensaTec.Utils;
using FensaTec.Contact;
using FensaTec.Controls;
using FensaTec.Blocks;
using FensaTec.Data;
using FensaTec.UserObject;
using FensaTec.Admin;
using FensaTec.Reports;
using FensaTec.HTML;
using FensaTec.Busobj;
using FensaTec.Detachment;
using FensaTec.Activity;
using FensaTec.Exceptions;
using FensaTec.Utility;
using MelviRex.Enumerations;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
    /// <summary>
    /// Launch an exisiting order in Sage 200 
    /// </summary>
    internal class EditOrderLaunch: FormLaunch
    {
        /// <summary>
        /// CRM action number for the order form. It reaches BuildCRMParameters as crmFormNo and
        /// becomes the Act value of the CRM URL.
        /// </summary>
        private const string CRM_FORM_NUMBER = "1463";

        /// <summary>
        /// Build the Web object
        /// </summary>
        public override void BuildContents()
        {
            try
            {
                // ERP form number for an open order. It is replaced below when the order is
                // already completed.
                string erpFormNo = "5"; // Edit Order Number

                // A non-empty foreign id means the order already exists on the ERP side, so
                // isSynced keeps its default of true.
                dbKey = Dispatch.QueryField("orde_intforeignid"); //Get value from the current CRMFormData

                if (!String.IsNullOrEmpty(dbKey))
                {
                    // ToSqlNumber turns a non-integer id into the literal NULL, and an equality
                    // test against NULL matches no row, so crmOrder then has no records.
                    crmOrder = FindRecord("Orders, vOrders", "orde_intforeignid=" + ToSqlNumber(dbKey));
                    if (crmOrder != null && crmOrder.RecordCount > 0)
                    {
                        // ToLower makes the check case-insensitive, so "Completed" or "COMPLETED"
                        // also switch to the layaway/history form.
                        if (crmOrder.GetFieldAsString("orde_status").ToLower() == "completed")
                        {
                            erpFormNo = "30"; //Edit Layaway/History form
                        }

                        // Records are followed from the order to its opportunity and then to the
                        // opportunity's primary account. Each step runs only if the previous
                        // lookup returned at least one row, so crmAccount stays null when any link
                        // is missing.
                        crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_opportunityid=" + 
                            crmOrder.GetFieldAsString("orde_opportunityid"));

                        if (crmOpportunity != null && crmOpportunity.RecordCount > 0)
                        {                            
                            crmAccount = FindRecord("Account, vAccount", "acc_accountid=" +
                                crmOpportunity.GetFieldAsString("oppo_primaryaccountid"));
                        }
                    }
                }
                else
                {
                    // Without an ERP id the ERP form cannot be opened. BuildOrderQuoteContents
                    // then shows the not-synchronised text instead of an ERP launch or link.
                    isSynced = false;

                    // Key0 names the context the page was opened from. It is compared with "71"
                    // below.
                    dbKey = Dispatch.QueryField("Key0");

                    if (dbKey.Equals(CONTEXT_KEY71))
                    {
                        dbKey = Dispatch.QueryField(CONTEXT_KEY71_ORDERID);

                        if (!string.IsNullOrEmpty(dbKey))
                        {
                            // This lookup uses the CRM primary key orde_orderquoteid, not the ERP
                            // foreign id used in the first branch.
                            crmOrder = FindRecord("Orders, vOrders", "orde_orderquoteid=" + ToSqlNumber(dbKey));
                            if (crmOrder != null && crmOrder.RecordCount > 0)
                            {
                                crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_opportunityid=" +
                                    crmOrder.GetFieldAsString("orde_opportunityid"));

                                if (crmOpportunity != null && crmOpportunity.RecordCount > 0)
                                {                                    
                                    crmAccount = FindRecord("Account, vAccount", "acc_accountid=" +
                                        crmOpportunity.GetFieldAsString("oppo_primaryaccountid"));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside the 71 context the order id is still read from the Key71 field.
                        dbKey = Dispatch.QueryField(CONTEXT_KEY71_ORDERID);

                        if (!string.IsNullOrEmpty(dbKey))
                        {
                            crmOrder = FindRecord("Orders, vOrders", "orde_orderquoteid=" + ToSqlNumber(dbKey));
                            if (crmOrder != null && crmOrder.RecordCount > 0)
                            {
                                crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_opportunityid=" +
                                    crmOrder.GetFieldAsString("orde_opportunityid"));

                                if (crmOpportunity != null && crmOpportunity.RecordCount > 0)
                                {                                    
                                    crmAccount = FindRecord("Account, vAccount", "acc_accountid=" +
                                        crmOpportunity.GetFieldAsString("oppo_primaryaccountid"));
                                }
                            }
                        }
                    }
                }

                // Reads the user's order-form preference. An empty or unrecognised value gives
                // FormType.NONE, which ends in a no-access message for customer accounts.
                FormType userSelectedFormType = GetUserSelectedFormType("user_florder");

                // Account details are copied only when the account lookup succeeded. Otherwise
                // accountType stays empty and BuildOrderQuoteContents redirects straight to the
                // CRM form.
                if (crmAccount != null && crmAccount.RecordCount > 0)
                {
                    accountType = crmAccount.GetFieldAsString("acc_type");
                    accountERPID = crmAccount.GetFieldAsString("acc_intforeignid");
                    accountCRMID = crmAccount.GetFieldAsString("acc_accountid");
                }

                // "Order" turns on the order-only checks in BuildOrderQuoteContents and picks the
                // orders list as the Continue target.
                BuildOrderQuoteContents(userSelectedFormType, erpFormNo, CRM_FORM_NUMBER, "Order");        
            }
            catch (Exception ex)
            {
                // Any exception is shown as a page error rather than propagated, including the
                // ERROR_NOTSYNCED wrapper thrown by the base class.
                AddError(ex.Message);
            }
        }

        /// <summary>
        /// Opens the existing record in the CRM form rather than a new one. Keys 0 to 2 are copied
        /// from the request, and the order's RecordId is sent both as the record id and as Key71.
        /// For example, crmFormNo "1463", account 12 and record 345 give
        /// "&amp;Act=1463&amp;Mode=1&amp;CLk=T", then the keys, then
        /// "&amp;Key24=12&amp;Orde_OrderQuoteID=345&amp;Key71=345".
        /// </summary>
        protected override string BuildCRMParameters(string crmFormNo)
        {
            StringBuilder parameters = new StringBuilder("&Act=");
            parameters.Append(crmFormNo);
            parameters.Append("&Mode=1&CLk=T");
            parameters.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(Dispatch, new int[] { 0, 1, 2 }));
            parameters.Append("&Key24=");
            parameters.Append(accountCRMID);
            parameters.Append("&Orde_OrderQuoteID=");

            // Depends on crmOrder having been found in BuildContents before the base class asks
            // for CRM parameters.
            string crmRecordID = crmOrder.RecordId.ToString();
            parameters.Append(crmRecordID);
            
            parameters.Append("&Key71=");
            parameters.Append(crmRecordID);

            return parameters.ToString();                
        }
    }
}
