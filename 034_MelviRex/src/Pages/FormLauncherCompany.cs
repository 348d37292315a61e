/*
 * Offers buttons that launch accounts-system forms for the current company's primary account.
 * PreBuildContents adds tabs and a coaching caption. BuildContents loads the account record,
 * decides whether it is linked, and looks up the integration's company name. It then adds each
 * form button only when the account type and a per-user setting allow it, or shows an info message
 * and stops. A LaunchForm script is registered only if every check is passed without an early
 * return, and any exception becomes a page error.
 */
using FensaTec.WebObject;
using FensaTec.Data;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
	public class FormLauncherCompany : Web
    {
		private const string COACHING_CAPTION = "<p>This is the <strong>Sage 200 Accounts Forms</strong> screen. If your CRM Company is linked with an Account in Sage 200 Accounts, you will be able"
			+ " to launch forms in ERP and access the functionality directly. This gives you a greater degree of functionality and allows you access to the powerful Accounts features of Sage"
			+ " 200 Accounts. The forms that you launch are within the context of the FensaTec Company you are currently viewing.</p>\r\n\t\t\t<p>Click on one of the links on the right to"
			+ " launch one of the Sage 200 Accounts forms.</p>\r\n\t\t\t<p><strong>Notes:</strong></p>\r\n\t\t\t<p>Your browser may prompt you that the page is accessing information that is not under"
			+ " its control and that it poses a security risk. You should click <strong>Yes</strong> to continue. If you click <strong>No</strong> you will be unable to access Sage 200 Accounts"
			+ " forms and you will have to logout of FensaTec and then logon again.</p>\r\n\t\t\t<p>You may be prompted to logon to Sage 200 Accounts. Enter the Username and Password your"
			+ " system administrator has provided you for Sage 200 Accounts.</p>\r\n\t\t\t<p>The first time you launch a form, there may be a small delay as the Accounts system is initialised.</p>";

		private void AddCoachingText()
		{
			AddContent(CoachingCaptionBlockBuilder.BuildCoachingCaptionBlock(COACHING_CAPTION, HTML.UrlRoot()));
		}

        public override void PreBuildContents()
        {
            base.PreBuildContents();
            GetTabs();
            AddCoachingText();
        }
        
        public override void BuildContents()
        {
            ERPFormLauncher launcher = new ERPFormLauncher();
            string prospectAccountId;            
            string accountType;
            string sLink = string.Empty;
            string sForeignId;
            string sAccountName;

            try
            {
                // sAccountName holds the company type, not a name; it is only compared with
                // prospect and customer.
                string primaryAccountId = GetContextInfo("Company", "Comp_PrimaryAccountId");
                sAccountName = GetContextInfo("Company", "Comp_Type");

                // A company with no primary account, a non-numeric id or no account row ends
                // silently with no buttons.
                if (string.IsNullOrEmpty(primaryAccountId))
                {
                    return; 
                }

                int accountId;
                if (!int.TryParse(primaryAccountId, out accountId))
                {
                    return;
                }

                Record accountRecord = FindRecord("Account, vAccount", "Acc_AccountId=" + accountId);
                if (accountRecord == null || accountRecord.Eof())
                {
                    return; 
                }

                accountType = accountRecord.GetFieldAsString("Acc_Type");                          
                // Linked means Acc_SynchStatus is exactly "linked"; the comparison is
                // case-sensitive.
                bool accountIsLinked = accountRecord.GetFieldAsString("Acc_SynchStatus") == "linked";

                //An unlinked prospect or customer may still print a prospect quote
                if (!accountIsLinked && (sAccountName.ToLower() != "prospect") && (sAccountName.ToLower() != "customer"))
                {
                    AddInfo("This Company is not linked to Sage 200 Account and therefore this functionality is not available.");
                    return; 
                }

                // Acc_intid serves both as the integration id for the ERPIntegrations lookup and
                // as the account id passed to every launch URL.
                prospectAccountId = accountRecord.GetFieldAsString("Acc_intid");
                sForeignId = accountRecord.GetFieldAsString("Acc_intforeignid");
                QuerySelect query = GetQuery();
                query.SQLCommand = "SELECT ERPI_CompanyName FROM ERPIntegrations WHERE ERPI_IntegrationID = " + prospectAccountId;
                query.ExecuteReader();
                string erpCompany = query.FieldValue("ERPI_CompanyName");

                string isCustomerExists = GetContextInfo("User", "user_flcustpriceenquiry");
                // Each form button requires a linked account of type Customer and a user field
                // equal to "erpform", ignoring case; "ERPForm" enables the button, while "Y" or
                // null does not. The last argument is the form code passed to the launcher.
                if (accountIsLinked && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase)
                    && ((isCustomerExists != null) && (isCustomerExists.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase))))
                {
                    sLink = launcher.GetFormLaunchURLViaJavaScript(erpCompany, prospectAccountId, sForeignId, "9");
                    AddUrlButton("Customer Price Enquiry", "CloneQuoteOrder.gif", sLink);
                }

                string isUserExists = GetContextInfo("user", "user_flprintquote");
                // Print Quotation needs a Customer account type and the user setting, but not a
                // link; a linked account launches the form directly.
                if ((accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase)) && ((isUserExists != null) && (isUserExists.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase))))
                {
                    if (accountIsLinked)
                    {
                        sLink = launcher.GetFormLaunchURLViaJavaScript(erpCompany, prospectAccountId, sForeignId, "27");
                    }
                    else
                    {
                        QuerySelect qs = GetQuery();
                        // An unlinked account needs a prospect quote account id and an allow flag
                        // of Y or true, ignoring case, from ERPSettings for its integration.
                        qs.SQLCommand = "SELECT erps_allowprospectquotes, erps_prospectquoteaccountid FROM ERPSettings WHERE erps_intid = " + prospectAccountId;
                        qs.ExecuteReader();
                        string sProspectAccountId = qs.FieldValue("erps_prospectquoteaccountid");
                        string sAllowProspectQuotes = qs.FieldValue("erps_allowprospectquotes");
                        
                        if (sProspectAccountId != null && (string.Equals(sAllowProspectQuotes, "Y", System.StringComparison.InvariantCultureIgnoreCase) || string.Equals(sAllowProspectQuotes, "true", System.StringComparison.InvariantCultureIgnoreCase)))
                        {
                            sLink = launcher.GetPrintProspectQuoteURLViaJavaScript(erpCompany, prospectAccountId, sProspectAccountId, "27", primaryAccountId);
                        }
                        else
                        {
                            //Set the log in the dashboard such that user know where the problem is
                            AddInfo("There is no prospect account configured. You must have a prospect account configured in Sage 200 to use this functionality.");
                            // Returning here skips the remaining buttons and the LaunchForm
                            // script.
                            return;
                        }

                    }
                    AddUrlButton("Print Quotation", "CloneQuoteOrder.gif", sLink);
                }
                else if (!accountIsLinked)
                {
                    // Reached when Print Quotation was not offered; linked accounts go on to the
                    // other buttons, while unlinked ones stop here. A null user field gets the
                    // access-rights message, and any other value gets the not-linked message.
                    if (isUserExists == null)
                    {
                        AddInfo("The current logged in user does not have access rights to the Print Quotation feature. Please contact your system administrator.");
                    }
                    else
                    {
                        AddInfo("This Account is not linked to Sage 200 Accounts and so this functionality is not available.");
                    }
                    return;                    
                }
                // The same user variable is reused for each remaining permission field.
                isUserExists = GetContextInfo("user", "user_flconvertquote");
                if (accountIsLinked && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) && ((isUserExists != null) && (isUserExists.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase))))
                {
                    sLink = launcher.GetFormLaunchURLViaJavaScript(erpCompany, prospectAccountId, sForeignId, "28");
                    AddUrlButton("Convert Quotation to Order", "CloneQuoteOrder.gif", sLink);
                }

                isUserExists = GetContextInfo("user", "user_flinvoice");
                if (accountIsLinked && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) && ((isUserExists != null) && (isUserExists.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase))))
                {
                    sLink = launcher.GetFormLaunchURLViaJavaScript(erpCompany, prospectAccountId, sForeignId, "6");
                    AddUrlButton("Invoice Entry", "CloneQuoteOrder.gif", sLink);
                }

                isUserExists = GetContextInfo("user", "user_fldeletequote");
                if (accountIsLinked && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) && ((isUserExists != null) && (isUserExists.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase))))
                {
                    sLink = launcher.GetFormLaunchURLViaJavaScript(erpCompany, prospectAccountId, sForeignId, "29");
                    AddUrlButton("Delete Quotation", "CloneQuoteOrder.gif", sLink);
                }

                isUserExists = GetContextInfo("user", "user_flcustomertransenquiry");
                if (accountIsLinked && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) && ((isUserExists != null) && (isUserExists.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase))))
                {
                    sLink = launcher.GetFormLaunchURLViaJavaScript(erpCompany, prospectAccountId, sForeignId, "22");
                    AddUrlButton("Customer Transaction Enquiry", "CloneQuoteOrder.gif", sLink);
                }

                // The script posts synchronously to the given URL through an ActiveX XMLHTTP
                // object, which only Internet Explorer provides. It alerts when the response is
                // empty, and errors thrown by send are ignored.
                AddHeaderScript(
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
            catch (System.Exception ex)
            {
                // Any failure above is shown as a page error; buttons already added stay on the
                // page.
                AddError(ex.Message);
            }
        }
    }
}
