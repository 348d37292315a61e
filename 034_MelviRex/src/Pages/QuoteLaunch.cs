/*
 * Opens a quotation form for the Company in context, including Accounts not linked to the ERP.
 * BuildContents validates Key0, Key1 and the Company's account and integration much as the order
 * page does. It resolves the account fields into shared FormLaunch state and calls
 * BuildOrderQuoteContents. The overrides adjust that base flow. SetdbKey falls back to "-1" for
 * unlinked accounts. LaunchCRMForm refuses unlinked accounts unless the integration allows
 * prospect quotes. GetERPURL builds either a linked-customer URL or a prospect URL that carries
 * the prospect quote account and the Account's name, address and currency symbol.
 */
using System;

using MelviRex.Utilities;
using MelviRex.Enumerations;
using MelviRex.Exceptions;

using FensaTec.WebObject;
using FensaTec.HTML;
using FensaTec.Controls;
using FensaTec.Data;
using FensaTec.Server;
using FensaTec.Utils;
using FensaTec.Blocks;

namespace MelviRex.Pages
{
    class QuoteLaunch : FormLaunch
    {
        /// <summary>
        /// Query parameter names that GetERPURL appends to the ERP launch URL.
        /// </summary>
        private const string CRMID = "crmID";
        private const string CUSTOMERDBKEY = "customerDbKey";
        private const string DBKEYPARAMETER = "dbKey";

        /// <summary>
        /// Prospect detail parameter names. Each one is appended only when its value is non-empty,
        /// and the value is URL-encoded.
        /// </summary>
        private const string PROSPECTNAME = "PROSPECTNAME";
        private const string PROSPECTLINE1 = "PROSPECTLINE1";
        private const string PROSPECTLINE2 = "PROSPECTLINE2";
        private const string PROSPECTLINE3 = "PROSPECTLINE3";
        private const string PROSPECTLINE4 = "PROSPECTLINE4";
        private const string PROSPECTCITY = "PROSPECTCITY";
        private const string PROSPECTCOUNTY = "PROSPECTCOUNTY";
        private const string PROSPECTPOSTCODE = "PROSPECTPOSTCODE";
        private const string PROSPECTCURRENCY = "PROSPECTCURRENCY";

        public override void PreBuildContents()
        {
            base.PreBuildContents();
            this.GetTabs();
        }

        public override void BuildContents()
        {
            FormType formToDisplay = FormType.NONE;
            string context = string.Empty;

            try
            {
                try
                {
                    // A null Key0 makes ToLower throw; the catch turns it into an empty context,
                    // which the gate below rejects.
                    context = base.Dispatch.EitherField("Key0").ToLower();
                }
                catch
                {
                    context = string.Empty;
                }
                string companyID = base.Dispatch.EitherField("Key1");
                int companyIDValue;

                // The same gate as the order page, except that the fourth accepted context is
                // CONTEXT_KEY86 and the comparison is case-sensitive against the lowercased
                // context.
                if (string.IsNullOrEmpty(context) || !int.TryParse(companyID, out companyIDValue) || (context != "1" && context != "7" && context != CONTEXT_KEY86 && context != "61"))
                {
                    this.AddError("You must be in the context of a Company to raise a Quote or Order. Please select a Company and re-try.");
                    return;
                }
                Record companyRecord = base.FindRecord("Account, vAccount", "Acc_CompanyId=" + companyIDValue);
                if (companyRecord == null || companyRecord.RecordCount < 1) 
                {
                    throw new DisplayErrorException("This Company is not linked to Sage 200 Accounts and therefore you may not raise Quotes/Orders for it.");
                }

                int accountCRMId = companyRecord.GetFieldAsInt("Acc_AccountId");
                int integrationID = companyRecord.GetFieldAsInt("Acc_IntId");

                if (integrationID < 1)
                {
                    throw new DisplayErrorException("This Company does not have the \"Sage 200 Account System\" property set. As a result, you will not be able to use the Quote or Order features. To enable these, navigate to the Financials tab on the Company and set the required property.");
                }
                //======================================================

                switch (context)
                {
                    // opportunity context
                    case "7":
                        this.opportunityCRMID = base.Dispatch.EitherField("Key7");
                        int opportunityID;
                        if (int.TryParse(this.opportunityCRMID, out opportunityID))
                        {
                            this.crmOpportunity = FindRecord("Opportunity, vOpportunity", "oppo_OpportunityID=" + opportunityID);
                            // The opportunity's primary account id is stored in accountERPID here.
                            // A non-empty value then sends control to ResolveAccountInformation,
                            // which overwrites accountERPID from the Company's account when that
                            // record has a row.
                            this.accountERPID = crmOpportunity.GetFieldAsString("oppo_primaryaccountid");
                        }
                        // When accountERPID is still empty, the CRM form type is used directly and
                        // no account fields are loaded.
                        formToDisplay = string.IsNullOrEmpty(this.accountERPID) ? FormType.CRM : this.ResolveAccountInformation(accountCRMId);
                        break;
                    default:
                        this.crmAccount = base.FindRecord("Account, vAccount", "acc_accountid=" + accountCRMId);
                        formToDisplay = this.ResolveAccountInformation(accountCRMId);
                        break;
                }


                // Unlinked accounts get form number "21" and linked ones "1"; GetERPURL forces
                // "21" again in the unlinked case.
                string erpFormNo = string.IsNullOrEmpty(this.accountERPID) ? "21" : "1";

                this.BuildOrderQuoteContents(formToDisplay, erpFormNo, "1448", "Quotation");
            }
            catch (Exception exception)
            {
                this.AddError(exception.Message);
            }

        }//end build contents

        /// <summary>
        /// Fills dbKey only when it is exactly String.Empty: unlinked accounts get "-1" and linked
        /// ones get their ERP foreign id. A null dbKey is not equal to String.Empty, so it stays
        /// null.
        /// </summary>
        protected override void SetdbKey()
        {
            if (this.dbKey == String.Empty)
            {
                if (string.IsNullOrEmpty(this.accountERPID))
                {
                    dbKey = "-1";
                }
                else
                {
                    this.dbKey = accountERPID;
                }
            }
        }//end SetdbKey

        /// <summary>
        /// For an unlinked account (empty intforeignID), this reads erps_allowprospectquotes and
        /// continues to the base launch only when the value is "true" or "y" in any case. Otherwise
        /// it shows the info message and launches nothing. Any failure in that query is rethrown
        /// with ERROR_NOTSYNCED as the message and the original exception as the inner one. Linked
        /// accounts skip the check entirely.
        /// </summary>
        protected override void LaunchCRMForm(string url, string integrationID, string intforeignID)
        {
            bool doLaunch = true;

            QuerySelect query = null;
            string retVal = string.Empty;

            if (string.IsNullOrEmpty(intforeignID) == true)
            {
                try
                {
                    query = base.GetQuery();
                    query.SQLCommand = string.Format("SELECT erps_allowprospectquotes FROM ERPSettings WHERE erps_intID = {0}", SQLHelper.EscapeQuote(integrationID));
                    query.ExecuteReader();           
                    retVal = query.FieldValue("erps_allowprospectquotes");

                    // A null or empty flag counts as not allowed, the same as "false" or "n".
                    if (string.IsNullOrEmpty(retVal) ||  !(retVal.ToLower() == "true" || retVal.ToLower() == "y"))
                    {
                        this.AddInfo("This Account is not linked to a Sage 200 Accounts Customer. In order to create a Quote for an unlinked Account, in ERP you must enable Prospect Accounts. Either link the Account to ERP or in ERP enable the option \"Allow quotation to be entered for prospects\".");
                        doLaunch = false;
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(ERROR_NOTSYNCED, e);
                }
            }

            if (doLaunch == true)
            {
                base.LaunchCRMForm(url, integrationID, intforeignID);
            }
        }//end LaunchCRMForm

        /// <summary>
        /// Builds one of two URL shapes. Linked: the base URL built with "-1", plus
        /// customerDbKey=dbKey unless dbKey is "-1". Unlinked: form "21", customerDbKey set to the
        /// configured prospect quote account, crmID set to accountCRMID, then the prospect name,
        /// address lines, city, county, postcode and currency symbol read from the Account, Address
        /// and Currency tables. For example, an account named "A&amp;B Ltd" adds
        /// "&amp;PROSPECTNAME=A%26B+Ltd".
        /// </summary>
        protected override string GetERPURL(ERPFormLauncher erpFormLauncher, string companyName, string intID, string dbKey, string erpFormNo)
        {
            System.Text.StringBuilder urlStr = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(this.accountERPID))
	        {
                // The caller's form number is overridden, so an unlinked account always opens form
                // "21".
                erpFormNo = "21";

                urlStr.Append(base.GetERPURL(erpFormLauncher, companyName, intID, "-1", erpFormNo));

                QuerySelect query = null;
                string retVal = string.Empty;

                query = base.GetQuery();
                query.SQLCommand = string.Format("SELECT erps_prospectquoteaccountid FROM ERPSettings WHERE erps_intID = {0}", SQLHelper.EscapeQuote(intID));
                query.ExecuteReader();           
                retVal = query.FieldValue("erps_prospectquoteaccountid");

                // A missing prospect quote account only adds an info message; the URL is still
                // built, without customerDbKey.
                if (string.IsNullOrEmpty(retVal))
                {
                    base.AddInfo("No prospect quote account has been configured in Sage 200 Accounts.");
                }
                else
                {
                    urlStr.Append("&");
                    urlStr.Append(CUSTOMERDBKEY);
                    urlStr.Append("=");
                    urlStr.Append(retVal);
                }

                // crmID is appended without encoding; accountCRMID comes from acc_accountid in
                // ResolveAccountInformation.
                urlStr.Append("&");
                urlStr.Append(CRMID);
                urlStr.Append("=");
                urlStr.Append(this.accountCRMID);


                //*** Fill in the account values **
                query = base.GetQuery();
                // Only non-deleted accounts match, because of the acc_deleted is null condition.
                query.SQLCommand = string.Format("SELECT acc_name, acc_primaryaddressid, Acc_CurrencyID FROM Account WHERE acc_accountid = {0} and acc_deleted is null", this.accountCRMID);
                query.ExecuteReader();
                string accountName = query.FieldValue("acc_name");
                string addressID = query.FieldValue("acc_primaryaddressid");
                string currencyID = query.FieldValue("ACC_CurrencyID");
                string symbolForCurrency = null;
                // The currency symbol is looked up only when the account has a currency id;
                // without one, PROSPECTCURRENCY is left out.
                if (string.IsNullOrEmpty(currencyID) == false)
                {
                    query = null;
                    query = base.GetQuery();
                    query.SQLCommand = string.Format("Select Curr_Symbol From Currency Where Curr_CurrencyID = {0} and curr_deleted is null", currencyID);
                    query.ExecuteReader();
                    symbolForCurrency = query.FieldValue("Curr_Symbol");
                }



                if (string.IsNullOrEmpty(accountName) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTNAME);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(accountName));
                }

                string prospectLine1 = null;
                string prospectLine2 = null;
                string prospectLine3 = null;
                string prospectLine4 = null;
                string prospectCity = null;
                string prospectCounty = null;
                string prospectPostCode = null;
                // The address values stay null when the account has no primary address id, so
                // every address parameter is then left out.
                if (string.IsNullOrEmpty(addressID) == false)
                {
                    query = base.GetQuery();
                    query.SQLCommand = string.Format("SELECT addr_address1, addr_address2, addr_address3, addr_address4, addr_city, addr_state, addr_postcode FROM Address WHERE addr_addressid = {0} and addr_deleted is null", addressID);
                    query.ExecuteReader();
                    prospectLine1 = query.FieldValue("addr_address1");
                    prospectLine2 = query.FieldValue("addr_address2");
                    prospectLine3 = query.FieldValue("addr_address3");
                    prospectLine4 = query.FieldValue("addr_address4");
                    prospectCity = query.FieldValue("addr_city");
                    // addr_state is what is sent as the county parameter.
                    prospectCounty = query.FieldValue("addr_state");
                    prospectPostCode = query.FieldValue("addr_postcode");
                }

                if (string.IsNullOrEmpty(prospectLine1) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTLINE1);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectLine1));
                }

                if (string.IsNullOrEmpty(prospectLine2) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTLINE2);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectLine2));
                }
                if (string.IsNullOrEmpty(prospectLine3) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTLINE3);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectLine3));
                }
                if (string.IsNullOrEmpty(prospectLine4) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTLINE4);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectLine4));
                }
                if (string.IsNullOrEmpty(prospectCity) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTCITY);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectCity));
                }
                if (string.IsNullOrEmpty(prospectCounty) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTCOUNTY);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectCounty));
                }
                if (string.IsNullOrEmpty(prospectPostCode) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTPOSTCODE);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(prospectPostCode));
                }
                if (string.IsNullOrEmpty(symbolForCurrency) == false)
                {
                    urlStr.Append("&");
                    urlStr.Append(PROSPECTCURRENCY);
                    urlStr.Append("=");
                    urlStr.Append(System.Web.HttpUtility.UrlEncode(symbolForCurrency));
                }

            }
            else
            {
                // Linked branch: customerDbKey is appended only for a real key, so a dbKey of "-1"
                // from SetdbKey adds nothing beyond the base URL.
                urlStr.Append(base.GetERPURL(erpFormLauncher, companyName, intID, "-1", erpFormNo));

                if (dbKey != "-1")
                {
                    urlStr.Append("&");
                    urlStr.Append(CUSTOMERDBKEY);
                    urlStr.Append("=");
                    urlStr.Append(dbKey);
                }
            }
            return urlStr.ToString();
        }//end GetERPURL

        /// <summary>
        /// Works like the order page's version but needs at least one row before it copies the
        /// fields, and it reads the preference from user_flquotation. With no row, accountType,
        /// accountERPID and accountCRMID keep their earlier values.
        /// </summary>
        private FormType ResolveAccountInformation(int accountID)
        {
            this.crmAccount = base.FindRecord("Account, vAccount", "acc_accountid=" + accountID);


            if (this.crmAccount != null && this.crmAccount.RecordCount > 0)
            {
                this.accountType = this.crmAccount.GetFieldAsString("acc_type");
                this.accountERPID = this.crmAccount.GetFieldAsString("acc_intforeignid");
                this.accountCRMID = this.crmAccount.GetFieldAsString("acc_accountid");
            }

            return this.GetUserSelectedFormType("user_flquotation");
        }
        
    }//end class QuoteLaunch
}//end namespace MelviRex.Pages
