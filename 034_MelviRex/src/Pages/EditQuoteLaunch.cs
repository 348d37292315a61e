/*
 * Does the same job as the order launch page, but for quotes. It finds the quote being viewed,
 * follows it to its opportunity and primary account, and then calls
 * FormLaunch.BuildOrderQuoteContents to open the quote in CRM or ERP. A quote with an ERP foreign
 * id is found by that id. Otherwise isSynced is cleared and the quote is found by the CRM id held
 * in the Key86 field. The shared protected fields must be filled in BuildContents, because the
 * base class and this class's BuildCRMParameters read them afterwards.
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
    /// Launch an exisiting quote in Sage 200 
    /// </summary>
    internal class EditQuoteLaunch: FormLaunch
    {
        /// <summary>
        /// CRM action number for the quote form. It becomes the Act value in BuildCRMParameters.
        /// </summary>
        private string CRM_FORM_NUMBER = "1469";

        /// <summary>
        /// Build the Web object
        /// </summary>
        public override void BuildContents()
        {
            try
            {
                // ERP form number for an open quote. A completed quote switches to form 31 below.
                string erpFormNo = "2"; // Edit Quote Number

                // A value here means the quote has already been synchronised to ERP.
                dbKey = Dispatch.QueryField("quot_intforeignid"); //Get value from the current CRMFormData

                if (!String.IsNullOrEmpty(dbKey))
                {
                    // Non-integer ids become the literal NULL through ToSqlNumber, so no row is
                    // matched.
                    crmOrder = FindRecord("Quotes, vQuotes", "quot_intforeignid=" + ToSqlNumber(dbKey));
                    if (crmOrder != null && crmOrder.RecordCount > 0)
                    {
                        // Lower-casing the status lets any capitalisation of "completed" pick the
                        // layaway/history form.
                        if (crmOrder.GetFieldAsString("quot_status").ToLower() == "completed")
                        {
                            erpFormNo = "31"; //Edit Layaway/History form                            
                        }

                        // The opportunity is read only when the quote was found, and the account
                        // only when the opportunity was found. A break anywhere in the chain
                        // leaves crmAccount null.
                        crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_opportunityid=" + 
                            crmOrder.GetFieldAsString("quot_opportunityid"));

                        if (crmOpportunity != null && crmOpportunity.RecordCount > 0)
                        {                            
                            crmAccount = FindRecord("Account, vAccount", "acc_accountid=" +
                                crmOpportunity.GetFieldAsString("oppo_primaryaccountid"));
                        }
                    }
                }
                else
                {
                    // Quotes without an ERP id cannot open in ERP. The base class shows the
                    // not-synchronised text in place of the ERP launch.
                    isSynced = false;

                    // Key0 identifies the calling context. The value "86" marks the quote context.
                    dbKey = Dispatch.QueryField("Key0");

                    if (dbKey.Equals(CONTEXT_KEY86))
                    {
                        dbKey = Dispatch.QueryField(CONTEXT_KEY86_QUOTEID);

                        if (!string.IsNullOrEmpty(dbKey))
                        {
                            // The quote is matched on its CRM key quot_orderquoteid, because no
                            // ERP id is available in this branch.
                            crmOrder = FindRecord("Quotes, vQuotes", "quot_orderquoteid=" + ToSqlNumber(dbKey));
                            if (crmOrder != null && crmOrder.RecordCount > 0)
                            {
                                crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_opportunityid=" +
                                    crmOrder.GetFieldAsString("quot_opportunityid"));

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
                        // Outside the 86 context the quote id is still taken from the Key86 field.
                        dbKey = Dispatch.QueryField(CONTEXT_KEY86_QUOTEID);

                        if (!string.IsNullOrEmpty(dbKey))
                        {
                            crmOrder = FindRecord("Quotes, vQuotes", "quot_orderquoteid=" + ToSqlNumber(dbKey));
                            if (crmOrder != null && crmOrder.RecordCount > 0)
                            {
                                crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_opportunityid=" +
                                    crmOrder.GetFieldAsString("quot_opportunityid"));

                                if (crmOpportunity != null && crmOpportunity.RecordCount > 0)
                                {                                    
                                    crmAccount = FindRecord("Account, vAccount", "acc_accountid=" +
                                        crmOpportunity.GetFieldAsString("oppo_primaryaccountid"));
                                }
                            }
                        }
                    }
                }

                // The user's quotation-form preference. Values other than crm, erp, choose or
                // noaccess fall back to FormType.NONE.
                FormType userSelectedFormType = GetUserSelectedFormType("user_flquotation");

                // An empty accountType, left when no account was found, makes
                // BuildOrderQuoteContents redirect directly to the CRM form.
                if (crmAccount != null && crmAccount.RecordCount > 0)
                {
                    accountType = crmAccount.GetFieldAsString("acc_type");
                    accountERPID = crmAccount.GetFieldAsString("acc_intforeignid");
                    accountCRMID = crmAccount.GetFieldAsString("acc_accountid");
                }

                // "Quotation" turns on the prospect-quote setting check in the choose path and
                // selects the quotes list for the Continue button.
                BuildOrderQuoteContents(userSelectedFormType, erpFormNo, CRM_FORM_NUMBER, "Quotation");                      
            }
            catch (Exception ex)
            {
                // Exceptions from the lookups or from the base launch logic become page errors.
                AddError(ex.Message);
            }
        }

        /// <summary>
        /// Builds the CRM URL parameters for editing this quote. Keys 0 to 2 come from the request,
        /// Key24 carries the account, and the quote's RecordId appears twice. For example, account
        /// 8 and record 51 end with "&amp;Key24=8&amp;Quot_OrderQuoteID=51&amp;Key86=51".
        /// </summary>
        protected override string BuildCRMParameters(string crmFormNo)
        {
            StringBuilder parameters = new StringBuilder("&Act=");
            parameters.Append(crmFormNo);
            parameters.Append("&Mode=1&CLk=T");
            parameters.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(Dispatch, new int[] { 0, 1, 2 }));
            parameters.Append("&Key24=");
            parameters.Append(accountCRMID);
            parameters.Append("&Quot_OrderQuoteID=");

            // crmOrder holds the quote record here and must have been found before this runs.
            string crmRecordID = crmOrder.RecordId.ToString();
            parameters.Append(crmRecordID);
            
            parameters.Append("&Key86=");
            parameters.Append(crmRecordID);

            return parameters.ToString();                
        }
    }
}
