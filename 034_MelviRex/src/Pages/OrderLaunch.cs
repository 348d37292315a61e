/*
 * Opens an order form for the Company in the current page context. BuildContents checks Key0 and
 * Key1 from the request, finds the Company's Account and integration, and in an Opportunity
 * context switches to the opportunity's primary account. ResolveAccountInformation then loads the
 * account fields into shared FormLaunch state and asks the base class for the user's chosen form
 * type. For the CRM and CHOOSE form types it stops unless the integration auto-generates order
 * numbers. It then passes the form type, an ERP form number and a page number to
 * BuildOrderQuoteContents. GetERPURL overrides the base URL so that it requires a linked account
 * and appends the customer key.
 */
using System;
using MelviRex.Utilities;
using MelviRex.Exceptions;
using MelviRex.Enumerations;

using FensaTec.WebObject;
using FensaTec.HTML;
using FensaTec.Controls;
using FensaTec.Data;
using FensaTec.Server;
using FensaTec.Utils;
using FensaTec.Blocks;

namespace MelviRex.Pages
{
    class OrderLaunch : FormLaunch
    {
        /// <summary>
        /// Query parameter name that carries the customer key in the ERP launch URL.
        /// </summary>
        private const string CUSTOMERDBKEY = "customerDbKey";

        public override void PreBuildContents()
        {
            base.PreBuildContents();
            this.GetTabs();
        }

        public override void BuildContents()
        {
            try
            {
                string context = string.Empty;
                string key0Context = "1";

                // A missing Key0 that comes back as null makes ToLower throw; the catch turns that
                // into an empty context, which the check below rejects.
                try
                {
                    context = base.Dispatch.EitherField("Key0").ToLower();
                }
                catch
                {
                    context = string.Empty;
                }

                string companyID = base.Dispatch.EitherField("Key1");
                int companyIDValue;

                // Accepted contexts are "1", "7", CONTEXT_KEY71 and "61", and Key1 must also parse
                // as an int. For example, Key0 "7" with Key1 "abc" is rejected with the
                // company-context error.
                if (string.IsNullOrEmpty(context) || !int.TryParse(companyID, out companyIDValue) || (context.Equals(key0Context, System.StringComparison.InvariantCultureIgnoreCase) == false && context.Equals("7", System.StringComparison.InvariantCultureIgnoreCase) == false && context.Equals(CONTEXT_KEY71, System.StringComparison.InvariantCultureIgnoreCase) == false && context.Equals("61", System.StringComparison.InvariantCultureIgnoreCase) == false))
                {
                    this.AddError("You must be in the context of a Company to raise a Quote or Order. Please select a Company and re-try.");
                    return;
                }
                // The Account is found by company id; no row stops the page through
                // DisplayErrorException, which the outer catch shows as an error.
                Record companyRecord = base.FindRecord("Account, vAccount", "Acc_CompanyId=" + companyIDValue);
                if (companyRecord == null || companyRecord.RecordCount < 1)
                {
                    throw new DisplayErrorException("This Company is not linked to Sage 200 Accounts and therefore you may not raise Quotes/Orders for it.");
                }

                int accountCRMId = companyRecord.GetFieldAsInt("Acc_AccountId");
                int integrationID = companyRecord.GetFieldAsInt("Acc_IntId");

                // An integration id below 1, such as 0, counts as no integration set.
                if (integrationID < 1)
                {
                    throw new DisplayErrorException("This Company does not have the \"Sage 200 Account System\" property set. As a result, you will not be able to use the Quote or Order features. To enable these, navigate to the Financials tab on the Company and set the required property.");
                }
                //======================================================


                if (!string.IsNullOrEmpty(context))
                {
                    FormType formToDisplay = FormType.NONE;

                    switch (context)
                    {
                        // opportunity context
                        case "7":
                            // In an Opportunity context, the primary account of the Key7
                            // opportunity replaces the Company's account when the opportunity is
                            // found. An unparsable Key7 keeps the Company's account.
                            this.opportunityCRMID = base.Dispatch.EitherField("Key7");
                            int opportunityID;
                            if (int.TryParse(this.opportunityCRMID, out opportunityID))
                            {
                                this.crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_OpportunityID=" + opportunityID);
                                if (this.crmOpportunity != null)
                                    accountCRMId = this.crmOpportunity.GetFieldAsInt("oppo_primaryaccountid");
                            }
                            formToDisplay = this.ResolveAccountInformation(accountCRMId);
                            break;
                        default:
                            formToDisplay = this.ResolveAccountInformation(accountCRMId);
                            break;
                    }


                    //Give a warning if the company wasn't erp so can raise order form because orders wont save
                    if (formToDisplay == FormType.CRM || formToDisplay == FormType.CHOOSE)
                    {
                        Record erpSettingsRecord = base.FindRecord("ERPSettings", "erps_intID=" + integrationID);
                        if (erpSettingsRecord != null || erpSettingsRecord.RecordCount > 0)
                        {
                            string autogenerateOrderNo = erpSettingsRecord.GetFieldAsString("erps_autogenerateordernumbers");
                            // Only "true" or "y" in any case enable order number generation; null,
                            // empty or any other value shows the info message and stops the page
                            // before any form is built.
                            if (string.IsNullOrEmpty(autogenerateOrderNo) == true || !(autogenerateOrderNo.ToLower() == "true" || autogenerateOrderNo.ToLower() == "y"))
                            {
                                this.AddInfo("Automatically generate order and return numbers must be enabled in Sage 200 SOP Setting before you can add Orders through CRM.");
                                return;
                            }
                        }
                    }

                    string userChoice = base.GetContextInfo("user", "user_florderentrytype");
                    // Only the exact value "rapid" selects form number "19"; anything else,
                    // including null, gives "4".
                    string erpFormNo = userChoice == "rapid" ? "19" : "4";
                    this.BuildOrderQuoteContents(formToDisplay, erpFormNo, "1449", "Order");
                }
                else
                {
                    base.AddError("An error has occurred on this page. Top Context is missing Key0");
                }

            }
            catch (Exception exception)
            {
                this.AddError(exception.Message);
            }
        }//end BuildContents

        /// <summary>
        /// Passes "-1" as the key to the base URL builder, then appends customerDbKey=dbKey itself
        /// whenever dbKey is not "-1". With dbKey "ABC01" the result ends in
        /// "&amp;customerDbKey=ABC01". An empty accountERPID adds an error and returns an empty
        /// string.
        /// </summary>
        protected override string GetERPURL(ERPFormLauncher erpFormLauncher, string companyName, string intID, string dbKey, string erpFormNo)
        {
            string retVal = string.Empty;

            if (string.IsNullOrEmpty(this.accountERPID))
            {
                this.AddError("This Company is not linked to Sage 200 Accounts therefore cannot have an order raised against it.");
            }
            else
            {
                System.Text.StringBuilder urlStr = new System.Text.StringBuilder(base.GetERPURL(erpFormLauncher, companyName, intID, "-1", erpFormNo));

                if (dbKey != "-1")
                {
                    urlStr.Append("&");
                    urlStr.Append(CUSTOMERDBKEY);
                    urlStr.Append("=");
                    urlStr.Append(dbKey);
                }
                retVal = urlStr.ToString();
            }

            return retVal;
        }//end GetERPURL

        /// <summary>
        /// Loads the account fields into the shared FormLaunch fields; GetERPURL, for example,
        /// reads accountERPID later. It then returns the user's form type preference from
        /// user_florder. A null record leaves the earlier field values in place.
        /// </summary>
        private FormType ResolveAccountInformation(int accountID)
        {
            this.crmAccount = base.FindRecord("Account, vAccount", "acc_accountid=" + accountID);

            if (this.crmAccount != null)
            {
                this.accountType = this.crmAccount.GetFieldAsString("acc_type");
                this.accountERPID = this.crmAccount.GetFieldAsString("acc_intforeignid");
                this.accountCRMID = this.crmAccount.GetFieldAsString("acc_accountid");
            }

            return this.GetUserSelectedFormType("user_florder");
        }
    }//end class OrderLaunch
}//end namespace MelviRex.Pages
