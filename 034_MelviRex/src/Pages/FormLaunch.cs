/*
 * Base class for pages that send a user from a CRM company context to a quote or order form,
 * either in CRM or in the ERP system. A subclass first fills the shared protected state (the
 * order, opportunity and account records, the account ids and type, dbKey and isSynced). It then
 * calls BuildOrderQuoteContents, which uses the account type and the user's FormType to redirect,
 * render a page that launches the ERP form on load, render a page offering both choices, or show a
 * message. BuildCRMParameters, GetERPURL, LaunchCRMForm and SetdbKey are virtual, so subclasses
 * can change how URLs and keys are formed. ERP launching happens in the browser through a
 * LaunchForm script that POSTs to the ERP URL.
 */
using System;
using System.Globalization;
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
    /// Base class for FormLaunch webpages
    /// </summary>
    internal abstract class FormLaunch : Web
    {
        /// <summary>
        /// Format string containing header text. String needs the form launch URL included.
        /// </summary>
        const string HEADER_TEXT =
            "<p>This is the <strong>Sage 200 Accounts Forms</strong> screen. If your account is linked with an account in Sage 200 Accounts, you will be able to launch forms in ERP and access the functionality directly. This gives you a greater degree of functionality and allows you access to the powerful Accounts features of Sage 200 Accounts. " +
			"The forms that you launch are within the context of the FensaTec Account you are currently viewing.</p>\r\n\t\t\t" +
			"<p><strong>Notes:</strong></p>\r\n\t\t\t" +
			"<p>Your browser may prompt you that the page is accessing information that is not under its control and " +
			"that it poses a security risk. You should click <strong>Yes</strong> to continue. If you click <strong>No</strong> you will be unable to access Sage 200 Accounts forms and you will have to logout of FensaTec and then logon again.</p>\r\n\t\t\t" +
			"<p>You may be prompted to logon to Sage 200 Accounts. Enter the Username and Password your system administrator has provided you for Sage 200 Accounts.</p>\r\n\t\t\t" +
            "<p>The first time you launch a form, there may be a small delay as the Accounts system is initialised.</p>\r\n\t\t\t" +
			"<p>If the form does not launch click on the link below:</p>\r\n\t\t\t" +
			"<p>" +
			"<a href=\"{0}\">{0}</a>" + 
			"</p>";

        /// <summary>
        /// Format string containing form launch text. String needs the form name, the link to the 
        /// CRM form and the Sage 200 launch text included.
        /// </summary>
        const string FORM_LAUNCH_TEXT =
            "<p>This is the <strong>{0} mechanism</strong> screen. If your CRM Company is linked with an account in Sage 200 Accounts, you will be able to launch forms in Sage 200 Accounts and access the functionality directly. This gives you a greater degree of functionality and allows you access to the powerful Accounts features of Sage 200 Accounts. " +
			"The forms that you launch are within the context of the FensaTec Company you are currently viewing.</p>\r\n\t\t\t" +
			"<p><strong>Notes:</strong></p>\r\n\t\t\t" +
			"<p>Your browser may prompt you that the page is accessing information that is not under its control and " +
			"that it poses a security risk. You should click <strong>Yes</strong> to continue. If you click <strong>No</strong> you will be unable to access Sage 200 Accounts forms and you will have to logout of FensaTec and then logon again.</p>\r\n\t\t\t" +
			"<p>You may be prompted to logon to Sage 200 Accounts. Enter the Username and Password your system administrator has provided you for Sage 200 Accounts.</p>\r\n\t\t\t" +
            "<p>The first time you launch a form, there may be a small delay as the Accounts system is initialised.</p>\r\n\t\t\t" +
			"<p>Select how to enter your Quote or Order below:</p>\r\n\t\t\t" +
			"<p>Use <a href=\"{1}\">CRM Web Quotes and Orders</a>.</p>" +
            "{2}";

        /// <summary>
        /// Used in two places: as an info message when an ERP-only user opens an unsynced record,
        /// and in place of the ERP link on the choice page.
        /// </summary>
        const string NOT_SYNCHRONISED_TEXT =
            "The selected transaction has not been synchronised to Sage 200 therefore cannot be edited in Sage 200";

        /// <summary>
        /// {0} receives the ERP URL inside single quotes of a LaunchForm call.
        /// </summary>
        const string SYNCHRONISED_TEXT =
            "<p>Use <a href=\"javascript:LaunchForm('{0}');\">Sage 200 Accounts form-launched Quotes and Orders</a>.</p>";

        /// <summary>
        /// Query parameter name added to the ERP URL to carry the opportunity id.
        /// </summary>
        protected const string EXTERNALREFERENCE = "ExternalReference";
        /// <summary>
        /// Value of Key0 that marks the order context. CONTEXT_KEY71_ORDERID names the field that
        /// holds the order id in that context.
        /// </summary>
        protected const string CONTEXT_KEY71 = "71";
        protected const string CONTEXT_KEY71_ORDERID = "Key71";
        /// <summary>
        /// The quote equivalents: a Key0 value of 86, with the quote id in Key86.
        /// </summary>
        protected const string CONTEXT_KEY86 = "86";
        protected const string CONTEXT_KEY86_QUOTEID = "Key86";

        /// <summary>
        /// Message of the outer exception thrown when ERP URL building fails. The original
        /// exception is kept as its inner exception.
        /// </summary>
        protected const string ERROR_NOTSYNCED = "The Sage 200 customer or supplier for this account cannot be found. This could be caused by the following:" +
                                                    "<BR/>The synchronisation has not yet been run." +
                                                    "<BR/>The account has been linked but has not synchronised yet.";

        /// <summary>
        /// Record key handed to the ERP launcher. SetdbKey replaces an empty value with the
        /// account's ERP id just before launching.
        /// </summary>
        protected string dbKey = String.Empty;

        /// <summary>
        /// Remain null unless a subclass finds them. Null checks in this class guard their use.
        /// </summary>
        protected FensaTec.Data.Record crmOrder;
        protected FensaTec.Data.Record crmOpportunity;
        protected FensaTec.Data.Record crmAccount;

        protected string accountCRMID = String.Empty;
        protected string accountERPID = String.Empty;
        protected string accountType = String.Empty;
        protected string opportunityCRMID = String.Empty;

        /// <summary>
        /// Starts true. Subclasses set it false when the record has no ERP foreign id, which
        /// suppresses ERP launching.
        /// </summary>
        protected bool isSynced = true;

        public override void PreBuildContents()
        {     
            base.PreBuildContents();
        }

        /// <summary>
        /// Returns the value as a numeric SQL literal, or NULL when it is not a whole number.
        /// </summary>
        protected static string ToSqlNumber(string value)
        {
            // Examples: "42" gives "42". " -7 " gives "-7", because NumberStyles.Integer allows
            // surrounding whitespace and a leading sign. "4a", null, or a value outside the long
            // range all make TryParse fail and give "NULL".
            long number;

            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);

            return "NULL";
        }

        /// <summary>
        /// Gets the user selected form type for the current user using the
        /// specified type.
        /// </summary>
        /// <param name="formName">Name of the form.</param>
        /// <returns>A FormType enumeration</returns>
        protected FormType GetUserSelectedFormType(string formName)
        {
            // The lookup is case-insensitive but must match exactly, so "ERP" maps to ERP, while
            // "erp " with a trailing space, or any unknown value, stays NONE.
            FormType userSelectedFormType = FormType.NONE;

            string formType = GetContextInfo("user", formName);

            // Is the user form type null or empty
            if (string.IsNullOrEmpty (formType))
            {
                // Then use the default setting: NONE.
                userSelectedFormType = FormType.NONE;
            }
            // Otherwise check the form type against the possible values and return the correct enumeration.
            else if (formType.Equals("crm", StringComparison.InvariantCultureIgnoreCase))
            {                
                userSelectedFormType = FormType.CRM;
            }
            else if (formType.Equals("erp", StringComparison.InvariantCultureIgnoreCase))
            {                
                userSelectedFormType = FormType.ERP;
            }
            else if (formType.Equals("choose", StringComparison.InvariantCultureIgnoreCase))
            {
                userSelectedFormType = FormType.CHOOSE;
            }
            else if (formType.Equals("noaccess", StringComparison.InvariantCultureIgnoreCase))
            {
                userSelectedFormType = FormType.NO_ACCESS;
            }

            return userSelectedFormType;
        }

        /// <summary>
        /// Main decision point. An empty account type redirects to the CRM form. Customers and
        /// prospects are routed by formType to a CRM redirect (CRM), an auto-launching ERP page
        /// (ERP), a page offering both (CHOOSE), or a no-access message (anything else). Suppliers
        /// and other types only get an info message.
        /// </summary>
        protected void BuildOrderQuoteContents(FormType formType, string erpFormNo, string crmFormNo, string formName)
        {
            string erpCompanyName = null;
            string erpIntegrationID = null;

            string url = "";
            string erpForeignID = String.Empty;

            // No account was resolved, so the user goes straight to the CRM form, skipping ERP
            // checks and the user's preference.
            if (string.IsNullOrEmpty(accountType))
            {
                url = CRMUrlBuilder.GetCRMURL(Dispatch, BuildCRMParameters(crmFormNo));

                // Keeps this pass-through page out of the browsing history before redirecting.
                DontAddToHistory();

                Dispatch.Redirect(url);

                return;
            }

            // Customer and prospect are matched case-insensitively. Both may proceed.
            if (accountType != null
                && (accountType.Equals("Customer", StringComparison.InvariantCultureIgnoreCase)
                    || accountType.Equals("prospect", StringComparison.InvariantCultureIgnoreCase)))
            {
                if (crmAccount != null)
                {
                    erpIntegrationID = crmAccount.GetFieldAsString("acc_intid");
                    erpForeignID = crmAccount.GetFieldAsString("acc_intforeignID");                        
                }

                // An order needs an account linked to ERP, so an unlinked account stops here. A
                // quote continues, because prospect quotes may be allowed further down.
                if (String.IsNullOrEmpty(erpIntegrationID) || String.IsNullOrEmpty(erpForeignID))
                {
                    if (formName.Equals("Order", StringComparison.InvariantCultureIgnoreCase))
                    {
                        AddError("This Company is not linked to Sage 200 Accounts therefore cannot have an order raised against it.");
                        return;
                    }
                }

                // The ERP company name is looked up only for a linked integration. Otherwise
                // erpCompanyName stays null when passed to the launcher.
                if (!String.IsNullOrEmpty(erpIntegrationID))
                {
                    QuerySelect erpSelect = GetQuery();
                    erpSelect.SQLCommand =
                        "SELECT ERPI_CompanyName FROM ERPIntegrations WHERE ERPI_IntegrationID = " + ToSqlNumber(erpIntegrationID);
                    erpSelect.ExecuteReader();

                    erpCompanyName = erpSelect.FieldValue("ERPI_CompanyName");
                }

                // The CRM URL is needed only for a direct redirect or for the link on the choice
                // page.
                if(formType == FormType.CRM || formType == FormType.CHOOSE)
                {
                    url = CRMUrlBuilder.GetCRMURL(Dispatch, BuildCRMParameters(crmFormNo));
                }

                // Must run before the ERP URL is built, because dbKey is passed to GetERPURL and
                // may still be empty at this point.
                SetdbKey();

                DontAddToHistory();

                // Form types other than CRM, ERP and CHOOSE fall through to the no-access message.
                if (formType == FormType.CRM)
                {
                    LaunchCRMForm(url, erpIntegrationID, erpForeignID);
                }
                else if (formType == FormType.ERP)
                {
                    // Unsynced records show NOT_SYNCHRONISED_TEXT instead of trying to open the
                    // ERP form.
                    if (isSynced)
                    {
                        try
                        {
                            ERPFormLauncher erpFormLauncher = new ERPFormLauncher();

                            // If the launcher returns an empty URL, nothing is rendered on this
                            // path.
                            string erpUrl = GetERPURL(erpFormLauncher, erpCompanyName, erpIntegrationID, dbKey,
                                                      erpFormNo);

                            // The page script is the onload handler, which calls LaunchForm with
                            // the ERP URL, followed by the LaunchForm definition. LaunchForm sends
                            // a synchronous POST and alerts the user when the response is empty.
                            if (!String.IsNullOrEmpty(erpUrl))
                                DisplayFormLaunchPage(erpUrl,
                                                      GetFormLaunchURLEventHandler(erpFormLauncher, erpCompanyName,
                                                                                   erpIntegrationID, dbKey,
                                                                                   erpFormNo) +
                                                      @"
			function LaunchForm(url)
			{
			   oHttp = new ActiveXObject('Microsoft.XMLHTTP');
			   oHttp.open('POST', url, false);
			   oHttp.onreadystatechange=function()
			   {
				   if (oHttp.readyState == 4)
				   {
					   if (oHttp.responseText == null || oHttp.responseText == '')
					   {
						   alert('Please check that the Sage TaskLauncher Listener is running.');
					   }
				   }
			   }
			   try
			   {
				   oHttp.send(null);
			   }
			   catch(e)
			   {
			   }
			}",
                                                      formName);
                        }
                        catch (Exception e)
                        {
                            // Any failure while building the ERP launch is reported with
                            // ERROR_NOTSYNCED, with the original exception kept inside it.
                            throw new Exception(ERROR_NOTSYNCED, e);
                        }
                    }
                    else
                    {
                        AddInfo(NOT_SYNCHRONISED_TEXT);
                    }
                }
                else if (formType == FormType.CHOOSE)
                {
                    try
                    {
                        ERPFormLauncher erpFormLauncher = new ERPFormLauncher();

                        string erpUrl = GetERPURL(erpFormLauncher, erpCompanyName, erpIntegrationID, dbKey,
                                                  erpFormNo);

                        // Quotes always get the choice page, subject to the prospect check. An
                        // order gets it only when the account has an ERP id, so an order without
                        // one renders nothing here.
                        if (!formName.Equals("Order", StringComparison.InvariantCultureIgnoreCase) || !string.IsNullOrEmpty(accountERPID))
                        {
                            bool canCreateQuote = true;
                            QuerySelect erpSelect = null;
                            string prospectOrdersAllowed = string.Empty;

                            // A quote for an account with no ERP foreign id is allowed only when
                            // the integration's ERP settings allow prospect quotes.
                            if (formName.Equals("Quotation", StringComparison.InvariantCultureIgnoreCase) && String.IsNullOrEmpty(erpForeignID))
                            {
                                try
                                {

                                    erpSelect = GetQuery();
                                    erpSelect.SQLCommand =
                                        "SELECT erps_allowprospectquotes FROM ERPSettings WHERE erps_intID = " + ToSqlNumber(erpIntegrationID);
                                    erpSelect.ExecuteReader();

                                    prospectOrdersAllowed = erpSelect.FieldValue("erps_allowprospectquotes");

                                    // Only "true" or "y" in any case allow it. For example, "Y"
                                    // allows the quote, while "1" or an empty value blocks it with
                                    // the message below.
                                    if (string.IsNullOrEmpty(prospectOrdersAllowed) || !(prospectOrdersAllowed.ToLower() == "true" || prospectOrdersAllowed.ToLower() == "y"))
                                    {
                                        AddInfo(
                                            "This Account is not linked to a Sage 200 Accounts Customer. In order to create a Quote for an unlinked Account, in ERP you must enable Prospect Accounts. Either link the Account to ERP or in ERP enable the option \"Allow quotation to be entered for prospects\".");
                                        canCreateQuote = false;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // An exception thrown here is wrapped again by the outer catch
                                    // of the choose path.
                                    throw new Exception(ERROR_NOTSYNCED, e);
                                }
                            }

                            if (canCreateQuote)
                            {
                                ChooseFormLaunchPage(url, erpUrl, formName, 
                                    @"
			function LaunchForm(url)
			{
			   oHttp = new ActiveXObject('Microsoft.XMLHTTP');
			   oHttp.open('POST', url, false);
			   oHttp.onreadystatechange=function()
			   {
				   if (oHttp.readyState == 4)
				   {
					   if (oHttp.responseText == null || oHttp.responseText == '')
					   {
						   alert('Please check that the Sage TaskLauncher Listener is running.');
					   }
				   }
			   }
			   try
			   {
				   oHttp.send(null);
			   }
			   catch(e)
			   {
			   }
			}");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw new Exception(ERROR_NOTSYNCED, e);
                    }
                }
                else
                {
                    // Reached for NONE and NO_ACCESS.
                    AddInfo("You do not have access to Quote/Orders. Check with the Administrator of your Sage 200 CRM system.");
                }
            }
            else if (accountType != null && accountType.Equals("Supplier", StringComparison.InvariantCultureIgnoreCase))
            {
                AddInfo("Quotes or Orders may not be created within the context of a Supplier. Quotes and Orders may be created for Customers only.");
            }
            else
            {
                AddInfo("You must be in the context of a Customer account.");
            }
        }

        /// <summary>
        /// The default ignores the integration and foreign ids and just redirects. Overrides
        /// receive the ids in case they need them.
        /// </summary>
        protected virtual void LaunchCRMForm(string url, string integrationID, string intforeignID)
        {
            Dispatch.Redirect(url);
        }

        /// <summary>
        /// Appends the opportunity id when there is one. For example, a launcher URL "U" and
        /// opportunity 17 give "U&amp;ExternalReference=17".
        /// </summary>
        protected virtual string GetERPURL(ERPFormLauncher erpFormLauncher, string companyName, string intID,
                                           string dbKey, string erpFormNo)
        {
            string erpURL = erpFormLauncher.GetFormLaunchURL(companyName, intID, dbKey, erpFormNo);

            if (crmOpportunity != null)
            {
                string opportunityID = crmOpportunity.GetFieldAsString("oppo_OpportunityID");

                if (!String.IsNullOrEmpty(opportunityID))
                {
                    erpURL = String.Format("{0}&{1}={2}", erpURL, FormLaunch.EXTERNALREFERENCE, opportunityID);
                }
            }

            return erpURL;
        }        

        /// <summary>
        /// Default parameters open a new CRM record (T=new) for the current user, passed as Key4.
        /// key0 to key2 are copied URL-encoded from either the query string or the form when
        /// present. Key24 and Key7 are added only when the account or opportunity id is set. For
        /// example, user 5 with only key0 "1" gives
        /// "&amp;Act=N&amp;Mode=1&amp;CLk=T&amp;T=new&amp;NormalRec=Y&amp;Key4=5&amp;key0=1".
        /// </summary>
        protected virtual string BuildCRMParameters(string crmFormNo)
        {
            StringBuilder parameters = new StringBuilder();

            parameters.Append("&Act=" + crmFormNo);
            parameters.Append("&Mode=1");
            parameters.Append("&CLk=T");
            parameters.Append("&T=new");
            parameters.Append("&NormalRec=Y");
            parameters.Append("&Key4=" + CurrentUser.UserId);

            string key = Dispatch.EitherField("key0");

            if (!string.IsNullOrEmpty(key))
            {
                parameters.Append("&key0=");
                parameters.Append(HttpUtility.UrlEncode(key));
            }

            key = Dispatch.EitherField("key1");

            if (!string.IsNullOrEmpty(key))
            {
                parameters.Append("&key1=");
                parameters.Append(HttpUtility.UrlEncode(key));
            }

            key = Dispatch.EitherField("key2");

            if (!string.IsNullOrEmpty(key))
            {
                parameters.Append("&key2=");
                parameters.Append(HttpUtility.UrlEncode(key));
            }

            if (!String.IsNullOrEmpty(accountCRMID))
            {
                parameters.Append("&Key24=");
                parameters.Append(accountCRMID);
            }

            if (!String.IsNullOrEmpty(opportunityCRMID))
            {
                parameters.Append("&Key7=");
                parameters.Append(opportunityCRMID);
            }

            return parameters.ToString();
        }

        /// <summary>
        /// Uses an equality test against String.Empty, so a null dbKey is left as null, not
        /// replaced.
        /// </summary>
        protected virtual void SetdbKey()
        {
            if (dbKey == String.Empty)
                dbKey = accountERPID;
        }

        /// <summary>
        /// Produces script that registers LaunchFormWithURL for the window load event. That
        /// function calls LaunchForm, defined in the script appended by the caller, with the ERP
        /// URL placed in single quotes.
        /// </summary>
        private string GetFormLaunchURLEventHandler(ERPFormLauncher erpFormLauncher, string companyName, string intID, string dbKey, string erpFormNo)
        {
            StringBuilder script = new StringBuilder("\n\n");
            script.Append("window.attachEvent('onload', LaunchFormWithURL);\n");
            script.Append("\nfunction LaunchFormWithURL()\n");
            script.Append("{\n");
            script.Append("\tLaunchForm('");
            script.Append(GetERPURL(erpFormLauncher, companyName, intID, dbKey, erpFormNo));
            script.Append("');\n");
            script.Append("}\n");

            return script.ToString();
        }
        
        private void DisplayFormLaunchPage(string formLaunchURL, string script, string formType)
        {
            // Sets the page context to Company, so the launch page appears within the company
            // view.
            SetContext("Company");            
            
            AddHeaderScript(script);            

            // The ERP URL fills both the href and the text of the fallback link in HEADER_TEXT.
            string captionBlockContent = CoachingCaptionBlockBuilder.BuildCoachingCaptionBlock(String.Format(HEADER_TEXT, formLaunchURL), HTML.UrlRoot());                
            
            AddContent(captionBlockContent);

            string methodName = string.Empty;
            string callingPage = string.Empty;

            // formType selects the list page the Continue button returns to. An unknown value adds
            // an error and leaves methodName and callingPage empty.
            switch (formType)
            {
                case "Order":
                    methodName = "RunOrdersListCompany";
                    callingPage = "&J=Orders&T=Company";
                    break;
                case "Quotation":
                    methodName = "RunQuotesListCompany";
                    callingPage = "&J=Quotes&T=Company";
                    break;                
                default:
                    AddError(
                            String.Format("Form type '{0}' specified does not exist in valid form launch types.", formType));
                    break;
            }

            StringBuilder url = new StringBuilder(UrlDotNet(ThisDotNetDll, methodName));
            url.Append(callingPage);

            AddUrlButton("Continue", "continue.gif", url.ToString());
        }

        /// <summary>
        /// Renders the page offering both options. FORM_LAUNCH_TEXT gets the form name, the CRM
        /// URL, and either the ERP launch link or the not-synchronised text, depending on isSynced.
        /// </summary>
        private void ChooseFormLaunchPage(string crmLaunchURL, string erpLaunchURL, string formType, 
            string launchScript)
        {
            AddHeaderScript(launchScript);

            // Adds the tab bar to this page. DisplayFormLaunchPage does not call GetTabs.
            GetTabs();

            string captionBlockContent = CoachingCaptionBlockBuilder.BuildCoachingCaptionBlock(String.Format(FORM_LAUNCH_TEXT, 
                formType, 
                crmLaunchURL,
                isSynced ?
                String.Format(SYNCHRONISED_TEXT, erpLaunchURL) : NOT_SYNCHRONISED_TEXT 
                ), 
                HTML.UrlRoot());

            AddContent(captionBlockContent);
        }
    }
}
