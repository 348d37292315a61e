/*
 * Builds two pages for launching ERP forms from the browser. FormLauncher reads the current
 * Account's type, link status and integration from the page context and looks up the integration's
 * company name. For each form, it adds a URL button when the user's permission field for that form
 * equals "erpform"; ERPFormLauncher builds each URL. It then adds a LaunchForm script that posts
 * to such a URL. Print Quotation is the only button that can appear for an unlinked Customer,
 * through the integration's prospect quote settings. FormLaunchSettings shows an edit form for the
 * single form-launch settings record and saves it when the page is posted back with HiddenMode set
 * to Save.
 */
using System;

using FensaTec.WebObject;
using FensaTec.HTML;
using FensaTec.Blocks;
using FensaTec.Controls;
using FensaTec.Utils;
using FensaTec.Data;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
	public class FormLauncher : Web
	{
        /// <summary>
        /// Help text in HTML markup, handed to the coaching caption block in AddCoachingText
        /// together with the site URL root.
        /// </summary>
        private const string COACHING_TEXT = @"<p>This is the <strong>Sage 200 Accounts Forms</strong> screen. If your account is linked with an account in Sage 200 Accounts, you will be able to launch forms in ERP and access the functionality directly. This gives you a greater degree of functionality and allows you access to the powerful Accounts features of Sage 200 Accounts. The forms that you launch are within the context of the FensaTec Account you are currently viewing.</p>
			<p>Click on one of the links on the right to launch one of the Sage 200 Accounts forms.</p>
			<p><strong>Notes:</strong></p>
			<p>Your browser may prompt you that the page is accessing information that is not under its control and that it poses a security risk. You should click <strong>Yes</strong> to continue. If you click <strong>No</strong> you will be unable to access Sage 200 Accounts forms and you will have to logout of FensaTec and then logon again.</p>
			<p>You may be prompted to logon to Sage 200 Accounts. Enter the Username and Password your system administrator has provided you for Sage 200 Accounts.</p>
			<p>The first time you launch a form, there may be a small delay as the Accounts system is initialised.</p>";

		/// <summary>
		/// Adds placeholder text for coaching caption.
		/// </summary>
		private void AddCoachingText()
		{
			this.AddContent(CoachingCaptionBlockBuilder.BuildCoachingCaptionBlock(COACHING_TEXT, this.HTML.UrlRoot()));
		}

        /// <summary>
        /// Base setup runs first, then the tabs are fetched, and only then is the coaching caption
        /// added, so the caption content follows the tab setup.
        /// </summary>
        public override void PreBuildContents()
        {
            base.PreBuildContents();
            this.GetTabs();
            AddCoachingText();
        }//end PreBuildContents

		/// <summary>
		/// Decides which ERP form buttons to show. Apart from Print Quotation, each button needs
		/// three things together: Acc_SynchStatus is exactly "linked", Acc_Type is Customer in any
		/// case, and the matching user field equals "erpform" in any case. A null user field hides
		/// the button. For example, a linked Customer whose user_flinvoice is "ERPForm" gets
		/// Invoice Entry, while a linked Supplier gets none of these buttons. Any exception,
		/// including one from the query, becomes a page error, and the buttons after that point are
		/// not added.
		/// </summary>
		public override void BuildContents()
		{
			ERPFormLauncher erpFormLauncher = new ERPFormLauncher();
			string integrationID, accountType, urlStr, accountID, integrationName, companyName;

			// urlStr is reused for every button and is overwritten before each AddUrlButton call
			// that follows a successful condition.
			urlStr = string.Empty;

			try
			{
				accountType = base.GetContextInfo("Account", "Acc_Type");
				bool synchStatus;
                accountID = base.GetContextInfo("Account", "Acc_AccountID");

                // Only the exact lowercase value "linked" counts as linked; any other value,
                // including null, leaves synchStatus false.
                synchStatus = base.GetContextInfo("Account", "Acc_SynchStatus") == "linked";
				integrationID = base.GetContextInfo("Account", "Acc_intid");
				// The Account's foreign id is what is passed as the integrationName argument to
				// every GetFormLaunchURLViaJavaScript call below.
				integrationName = base.GetContextInfo("Account", "Acc_intforeignid");
                
                // Only the company name is read from the integration row, and it is passed to
                // every launch URL built below.
                QuerySelect erpSettingsQuery = base.GetQuery();
                erpSettingsQuery.SQLCommand = @"SELECT ERPI_CompanyName FROM ERPIntegrations WHERE ERPI_IntegrationID = " + integrationID;
                erpSettingsQuery.ExecuteReader();
                companyName = erpSettingsQuery.FieldValue("ERPI_CompanyName");
        
                string isAllowedToUse;

                isAllowedToUse = base.GetContextInfo("user", "user_flcustpriceenquiry");
                if (synchStatus == true && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) == true && isAllowedToUse != null && isAllowedToUse.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    urlStr = erpFormLauncher.GetFormLaunchURLViaJavaScript(companyName, integrationID, integrationName, "9");
                    base.AddUrlButton("Customer Price Enquiry", "CloneQuoteOrder.gif", urlStr);
                }

                isAllowedToUse = base.GetContextInfo("user", "user_flprintquote");
                // Print Quotation is the one button offered to an unlinked Customer, when the
                // integration allows prospect quotes. It then uses the configured prospect quote
                // account.
                if (accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) == true && isAllowedToUse != null && isAllowedToUse.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    // allowProspectQuotes stays false on the linked path, so for a linked Customer
                    // the Print Quotation button depends only on synchStatus.
                    bool allowProspectQuotes = false;
                    if (synchStatus == true)
                    {
                        urlStr = erpFormLauncher.GetFormLaunchURLViaJavaScript(companyName, integrationID, integrationName, "27");
                    }
                    else
                    {
                        QuerySelect query = base.GetQuery();
                        // The prospect quote flag and the prospect quote account both come from
                        // the one ERPSettings row keyed by the integration id.
                        query.SQLCommand = "SELECT erps_allowprospectquotes, erps_prospectquoteaccountid FROM ERPSettings WHERE erps_intid = " + integrationID;
                        query.ExecuteReader();
                        string prospectQuoteAccountCode = query.FieldValue("erps_prospectquoteaccountid");
                        string allowProspectQuotesValue = query.FieldValue("erps_allowprospectquotes");
                        // The flag counts as on for "Y" or "true" in any case, so "y" or "TRUE"
                        // enable it, while "1", "yes" or null do not.
                        allowProspectQuotes = string.Equals(allowProspectQuotesValue, "Y", System.StringComparison.InvariantCultureIgnoreCase) || string.Equals(allowProspectQuotesValue, "true", System.StringComparison.InvariantCultureIgnoreCase);

                        if (allowProspectQuotes && prospectQuoteAccountCode != null)
                        {
                            // The prospect URL passes both the configured prospect account code
                            // and the current Account's id to the launcher, with the same form
                            // number as the linked path.
                            urlStr = erpFormLauncher.GetPrintProspectQuoteURLViaJavaScript(companyName, integrationID, prospectQuoteAccountCode, "27", accountID);
                        }
                    }

                    if (synchStatus == true || allowProspectQuotes)
                    {
                        base.AddUrlButton("Print Quotation", "CloneQuoteOrder.gif", urlStr);
                    }
                }
                else if (synchStatus == false)
                {
                    this.AddInfo("This Account is not linked to Sage 200 Accounts and so this functionality is not available.");
                    return;
                }

				isAllowedToUse = base.GetContextInfo("user", "user_flconvertquote");
                if (synchStatus == true && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) == true && isAllowedToUse != null && isAllowedToUse.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    urlStr = erpFormLauncher.GetFormLaunchURLViaJavaScript(companyName, integrationID, integrationName, "28");
                    base.AddUrlButton("Convert Quotation to Order", "CloneQuoteOrder.gif", urlStr);
                }

                isAllowedToUse = base.GetContextInfo("user", "user_flinvoice");
                if (synchStatus == true && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) == true && isAllowedToUse != null && isAllowedToUse.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    urlStr = erpFormLauncher.GetFormLaunchURLViaJavaScript(companyName, integrationID, integrationName, "6");
                    base.AddUrlButton("Invoice Entry", "CloneQuoteOrder.gif", urlStr);
                }

                isAllowedToUse = base.GetContextInfo("user", "user_fldeletequote");
                if (synchStatus == true && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) == true && isAllowedToUse != null && isAllowedToUse.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    urlStr = erpFormLauncher.GetFormLaunchURLViaJavaScript(companyName, integrationID, integrationName, "29");
                    base.AddUrlButton("Delete Quotation", "CloneQuoteOrder.gif", urlStr);
                }

                isAllowedToUse = base.GetContextInfo("user", "user_flcustomertransenquiry");
                if (synchStatus == true && accountType.Equals("Customer", System.StringComparison.InvariantCultureIgnoreCase) == true && isAllowedToUse != null && isAllowedToUse.Equals("erpform", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    urlStr = erpFormLauncher.GetFormLaunchURLViaJavaScript(companyName, integrationID, integrationName, "22");
                    base.AddUrlButton("Customer Transaction Enquiry", "CloneQuoteOrder.gif", urlStr);
                }


				// LaunchForm posts synchronously to the given URL with the ActiveX XMLHTTP object,
				// so it only works in browsers that provide ActiveXObject. An empty or null
				// response shows the listener alert, and any error thrown by send is swallowed.
				this.AddHeaderScript(@"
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
            catch (Exception exception)
            {
                // Only the exception message reaches the page.
                base.AddError(exception.Message);
            }//end catch
        }//end BuildContents
    }//end FormLauncher

    /// <summary>
    /// Admin page that edits the fixed form-launch settings row through the ERPFormLaunchSettings
    /// entry group. The same request both renders the form and, when HiddenMode is Save, fills the
    /// record from the posted fields, saves it and redirects to the admin system page.
    /// </summary>
    public class FormLaunchSettings : Web
    {
        public override void PreBuildContents()
        {
            base.PreBuildContents();
        }//end PreBuildContents

        public override void BuildContents()
        {
            try
            {
                string cancelURL;
                // The settings are held in a single row, selected by S2fl_FormLaunchID=1.
                Record theRecord = (Record)this.FindRecord("CyraliaFormLaunch", "S2fl_FormLaunchID=1");
                EntryGroup entryGroup = new EntryGroup("ERPFormLaunchSettings");

                this.AddContent(this.HTML.Form());
                // HiddenMode starts empty. The Save button's script writes Save into it through
                // document.EntryForm before submitting, which is how the check below tells a save
                // from a plain page load.
                this.AddContent(this.HTML.InputHidden("HiddenMode", ""));
                this.AddContent(this.HTML.StartTable());
                this.AddContent(this.HTML.BoxTitle("Sage 200 Accounts Form Launch Settings"));
                this.AddContent(this.HTML.BoxContent(entryGroup.GetHtmlInEditMode(theRecord)));
                this.AddContent(this.HTML.BlankRow());
                this.AddContent(this.HTML.EndTable());

                this.AddSubmitButton("Save", "Save.gif", "javascript:document.EntryForm.HiddenMode.value='Save';");

                //***** Cancel
                cancelURL = this.GetAdminSystemURL();

                this.AddUrlButton("Cancel", "Cancel.gif", cancelURL);


                this.AddHelpButton("/Administration/Content/Administrator/SS_ERP_Form_Launch_settings.htm");

                //***** Save *****

                if (this.Dispatch.EitherField("HiddenMode") == "Save")
                {
                    // Fill copies the posted entry values into the record; SaveChanges then writes
                    // them.
                    entryGroup.Fill(theRecord);
                    theRecord.SaveChanges();
                    this.Dispatch.Redirect(this.GetAdminSystemURL());
                }
            }
            catch (Exception exception)
            {
                this.AddError(exception.Message);
            }
        }//end BuildContents

        //patch so the user selects items from the administration area too
        private string GetAdminSystemURL()
        {
            // Keeps only the first two '&'-separated parts of the URL for "1650" and appends fixed
            // admin menu parameters. For example, "p?a=1&b=2&c=3" becomes
            // "p?a=1&b=2&Mode=1&CLk=T&MenuName=AdminSystem&BC=Admin,Admin,AdminSystem,System". A
            // URL with no '&' makes urlBits[1] throw an IndexOutOfRangeException.
            string url = base.Url("1650");
            string[] urlBits = url.Split('&');

            return string.Format("{0}&{1}&Mode=1&CLk=T&MenuName=AdminSystem&BC=Admin,Admin,AdminSystem,System", urlBits[0], urlBits[1]);
        }
    }//end FormLaunchSettings
}//end MelviRex.Pages
