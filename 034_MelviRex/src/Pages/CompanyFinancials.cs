/*
 * Renders and processes the financials tab of a CRM company, tying its single live account record
 * to an ERP integration. BuildContents loads the company, its billing address and its account,
 * then branches on a hidden form field that the page's own submit buttons fill in through
 * JavaScript, so each post back selects view, edit, save, link or quote-reassign behaviour. The
 * helper methods read sync state, quote currencies and ERP settings from the account record and
 * the database. LayoutScreenInViewMode decides which follow-up buttons appear, and those buttons
 * set the mode for the next request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FensaTec;
using FensaTec.Data;
using FensaTec.WebObject;
using FensaTec.Controls;
using FensaTec.UI;
using FensaTec.HTML;
using FensaTec.Utils;
using MelviRex.Enumerations;
using FensaTec.Verticalisations;
using MelviRex.Exceptions;

namespace MelviRex.Pages
{
    /// <summary>
    /// Page to display the financial details for a Cyralia Company. Depending upon the type of the company, 
    /// this may be for a Company or a Supplier. 
    /// </summary>
    public class CompanyFinancials : Web
    {
        /// <summary>
        /// Name of the hidden form field that carries the chosen action. Each submit button's
        /// script writes one of the MODE_ values below into it, and BuildContents reads it on the
        /// following request. An empty or unmatched value, including Cancel, falls through to the
        /// plain view.
        /// </summary>
        protected const string HIDDEN_MODE = "HiddenMode";
        protected const string MODE_CANCEL = "Cancel";
        protected const string MODE_CHANGE = "Change";
        protected const string MODE_LINK_TO_ERP = "LinkToERP";
        protected const string MODE_SAVE = "Save";
        protected const string MODE_REASSIGN = "Reassign";
        /// <summary>
        /// When this value arrives, BuildContents adds nothing after the opening form, because the
        /// last branch excludes it and no other branch matches it.
        /// </summary>
        protected const string MODE_UNLINK_FROM_ERP = "UnlinkFromERP";
        /// <summary>
        /// Shown in place of the financials screen when no live account row matches the company.
        /// </summary>
        private const string NO_CRM_ACCOUNT = "This Company is not associated with a Sage 200 Sales Ledger \r\n\t\t\t\t\t\tor Purchase Ledger Account and therefore has no Financial information.<br />\r\n\t\t\t\t\t\tPossible reasons for this are:<br />\r\n\t\t\t\t\t\tThe Sage 200 Account was deleted and the CRM Company was not deleted in order to preserve its CRM information.<br />\r\n\t\t\t\t\t\tThis Company has never been linked to a Sage 200 Account";
        /// <summary>
        /// Format placeholders: {0} is the company currency symbol and {1} is the single quote
        /// currency symbol, passed in that order by LayoutScreenInViewMode. While this alert is
        /// set, the Link and Re-Link buttons are withheld.
        /// </summary>
        private const string ALERT_MESSAGE = @"<H5>There is a prospect quote entered in Sage 200 Accounts that is in a different currency to this CRM company.<br/>
                          The currency of the prospect quote is {1} and the currency of the CRM company is {0}.<br/>
                          To link a CRM company to Sage 200 Accounts the CRM company and its prospect quotes must be in the same currency.<br/> 
                          To resolve this: Click ‘Change’ to change the company currency to {1} or delete the quote from Sage 200 Accounts.<br/>
                          If you delete quotes from Sage 200 Accounts, you must synchronise before linking the CRM company.</H5>";

        /// <summary>
        /// Used when the account's quotes span two or more currencies. Like the single-currency
        /// alert, its presence suppresses the link buttons.
        /// </summary>
        private const string MULTIPLECURRENCY_MESSAGE = @"<H5>There are prospect quotes entered in Sage 200 Accounts that are in different currencies to this CRM company.<br/>
                          To link a CRM company to Sage 200 Accounts, the CRM company and its prospect quotes must be in the same currency.<br/>
                          To resolve this: Please delete any prospect quotes that are not in the currency required for the CRM company.</br>
                          If you delete quotes from Sage 200 Accounts, you must synchronise before linking the CRM company.</H5>";

        /// <summary>
        /// Appended to the edit screen after the account currency is switched automatically; {0} is
        /// the old currency symbol and {1} the new one.
        /// </summary>
        private const string CHANGED_MESSAGE = @"<H5>
                                                A quote already existed in ERP and in CRM with a different currency to this unlinked CRM company, the 
                                                currency of this unlinked CRM company has been changed to match the currency of the quote so that it can be linked to ERP.<br/>
                                                The old company currency was {0}, the new company currency is {1}.</H5>";
        
        /// <summary>
        /// Starting text for the currency symbol variables before the lookups assign them.
        /// </summary>
        private const string UNKNOWN_CURRENCY = "Unknown";

        /// <summary>
        /// {0} takes "is" or "are", {1} the count and {2} the plural suffix. For a count of 1 the
        /// text reads "There is 1 prospect quote"; for 3 it reads "There are 3 prospect quotes".
        /// </summary>
        private const string PROSPECT_QUOTES = @"<H5>There {0} {1} prospect quote{2} assigned to the prospect account that can be reassigned to this company.<br/>
                                                To reassign the prospect quote{2}, click the 'Reassign' button</H5>";

        /// <summary>
        /// Called be CRM to build this page.
        /// </summary>
        public override void PreBuildContents()
        {
            base.PreBuildContents();
            GetTabs();
        }

        /// <summary>
        /// Called by CRM to actually build the contents. Any error raised while building
        /// is shown to the user.
        /// </summary>
        public override void BuildContents()
        {
            // Every failure below, including the DisplayErrorException checks, is caught at the
            // end of the method and shown through AddError. An invalid request therefore ends with
            // a message, and content already added stays on the page.
            try
            {
                AddContent(HTML.Form());

                int CompanyID;
                // The company ID comes from the CRM context, not the posted form. A missing or
                // non-numeric value stops the build with a visible error.
                if (!int.TryParse(GetContextInfo("Company", "Comp_CompanyId"), out CompanyID))
                {
                    throw new DisplayErrorException("The Company ID Was Invalid");
                }

                // Deleted companies are excluded, so a soft-deleted company produces the No
                // Company Record Found error.
                Record recCompany = FindRecord("Company, vCompany", string.Format("Comp_CompanyId={0} AND comp_deleted IS NULL", CompanyID));
                if (recCompany == null || recCompany.Eof())
                {
                    throw new DisplayErrorException("No Company Record Found");
                }

                // A non-deleted billing address link is required before any financial data is
                // shown, even in plain view mode.
                Record recAddress = FindRecord("Address_Link", string.Format("Adli_CompanyID={0} and Adli_Type='Billing' and adli_deleted IS NULL", CompanyID));
                if (recAddress == null || recAddress.RecordCount < 1)
                {
                    throw new DisplayErrorException("This Company does not have a billing address selected. You must have a billing address to be able to synchronise with Sage 200");
                }

                // Matches either the company's primary account by ID or any account pointing back
                // at the company. If both conditions hit the same row, it is returned once. Two
                // different live rows stop the page with a message, and no rows show
                // NO_CRM_ACCOUNT, so past these checks exactly one account row is loaded.
                Record account = FindRecord("Account", string.Format("(Acc_AccountId={0} OR Acc_CompanyId={1}) AND Acc_Deleted IS NULL", recCompany.GetFieldAsInt("Comp_PrimaryAccountId"), CompanyID));

                if (account != null && account.RecordCount > 1)
                {
                    AddInfo("This company is linked to more than one live Account. This should not be possible, please contact technical support.");
                    return;
                }


                if (account == null || account.RecordCount < 1)
                {
                    AddInfo(NO_CRM_ACCOUNT);
                    return;
                }

                // The action chosen by the button that posted the page; it is empty on first load.
                string hiddenMode = Dispatch.EitherField(HIDDEN_MODE);

                // The account type is overwritten from the company record on every request, so the
                // type checks and screen choice below follow the company's Comp_Type, not any type
                // stored on the account.
                account.SetField("Acc_Type", recCompany.GetFieldAsString("Comp_Type"));

                string companyType = account.GetFieldAsString("Acc_Type");
                // A value of zero or less means no ERP integration has been chosen yet; several
                // branches below test for this.
                int integrationID = account.GetFieldAsInt("Acc_IntId");

                if (string.IsNullOrEmpty(companyType))
                {
                    throw new DisplayErrorException("The type of this Company could not be determined. Please return to the \"Summary\" tab and check the type of the Company. Note that Financials information is only available where the Company type is either \"Customer\" or \"Supplier\".");
                }


                // Customer, Prospect and Supplier pass, with case ignored. Prospects continue here
                // but are refused later in LinkToERP mode.
                if (!companyType.Equals("customer", StringComparison.InvariantCultureIgnoreCase) &&
                    !companyType.Equals("prospect", StringComparison.InvariantCultureIgnoreCase) &&
                    !companyType.Equals("supplier", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new DisplayErrorException("This Company has no financial information as it is not of type \"Customer\" or \"Supplier\".");
                }

                EntryGroup screenCyraliaCompanyFinancialsScreen;

                // Suppliers get their own entry screen; customers and prospects share the customer
                // screen.
                if (companyType.Equals("supplier", StringComparison.InvariantCultureIgnoreCase))
                {
                    screenCyraliaCompanyFinancialsScreen = new EntryGroup("CompanyFinancialsSupplier");
                }
                else
                {
                    screenCyraliaCompanyFinancialsScreen = new EntryGroup("CompanyFinancialsCustomer");
                }

                screenCyraliaCompanyFinancialsScreen.Title = "Financials";

                // Link request from the Link or Re-Link button. Whatever the outcome, the view
                // screen is drawn afterwards so the current status and buttons appear.
                if (hiddenMode == MODE_LINK_TO_ERP)
                {
                    if (integrationID < 1)
                    {
                        AddError("You must specify the \"Sage 200 Accounts system\" for this Company.");
                    }
                    else if (string.IsNullOrEmpty(companyType) ||
                      (!companyType.Equals("customer", StringComparison.InvariantCultureIgnoreCase) &&
                        !companyType.Equals("supplier", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        // Prospects arrive here and get this error, because only customer and
                        // supplier types may be linked.
                        AddError("This Company may not be linked to ERP as it is not of type \"Customer\" or \"Supplier\".");
                    }
                    else
                    {
                        // Writes the link state onto the account and its journal row; see
                        // LinkAccountToERP for how linked or promoted status is chosen.
                        LinkAccountToERP(account);
                        AddInfo(string.Format("Company \"{0}\" is now linked to ERP.", recCompany.GetFieldAsString("Comp_Name")));
                    }
                    LayoutScreenInViewMode(account, screenCyraliaCompanyFinancialsScreen);
                }
                else if (hiddenMode == MODE_CHANGE)
                {
                    // Edit mode builds the entry screen in editable form and applies read-only and
                    // hidden rules that depend on link state, quotes and integration.
                    AddInfo("Changes to the Currency will apply to the Credit Limit and Balance after clicking Save.");
                    AddInfo("To set integration-specific fields, select the ERP System and click Save. You may then click Change to specify values for the required fields.");

                    DisplayProspectInfo(integrationID);

                    // Sync status and quote presence are read once here, and they drive every
                    // read-only rule below.
                    SyncStatus syncStatus = IsAccountLinkedToERP(account);
                    bool hasQuotesOrPurchases = AccountHasQuotesOrOrders(account);

                    //--- We can't stop people changing prospect quote currency here as there is no way to determine
                    //--- which eprospect quote is which, so not all may be bad. We need to add functionality to a 'voiding'
                    //--- screen for bad prospect quotes to deal with this.
                    hasQuotesOrPurchases = hasQuotesOrPurchases || AccountHasProspectQuotes(account);

                    //--- If main name entry exists, set it to be read only
                    //--- Otherwise you could change the name in here, but it
                    //--- wouldnt validate down into Sage 200
                    Entry nameEntry = screenCyraliaCompanyFinancialsScreen.GetEntry("acc_name");
                    // Locked fields on this screen all get the same ReadOnly=true; create script;
                    // missing entries are skipped.
                    if (nameEntry != null)
                    {
                        nameEntry.CreateScript = "ReadOnly=true;";
                    }


                    Entry referenceEntry = screenCyraliaCompanyFinancialsScreen.GetEntry("acc_reference");
                    Entry integrationIDEntry = screenCyraliaCompanyFinancialsScreen.GetEntry("acc_intid");

                    //--- If no system is selected at all then set it to 'use first'
                    if (integrationID > 0)
                    {
                        // A linked account keeps its ERP reference fixed.
                        if (syncStatus == SyncStatus.LINKED)
                        {
                            referenceEntry.CreateScript = "ReadOnly=true;";
                        }

                        //--- Only know if references will be autogenerated when an
                        //--- integration has been chosen and initial synch run
                        Record oERPSettings = FindRecord("ERPSettings", "");
                        // Without an ERPSettings row, the method stops here before the edit form
                        // or Save button is added, so the user sees only the messages.
                        if (oERPSettings == null || oERPSettings.RecordCount < 1)
                        {
                            AddInfo("Financial details cannot be selected until an integration has been set up and an initial sync run.");
                            return;
                        }

                        string autoGenerate;
                        // Only customers read the customer auto-generate flag; suppliers and
                        // prospects both read the supplier flag.
                        if (companyType.Equals("customer", StringComparison.InvariantCultureIgnoreCase))
                        {
                            autoGenerate = oERPSettings.GetFieldAsString("erps_autogeneratecustomerref");
                        }
                        else
                        {
                            autoGenerate = oERPSettings.GetFieldAsString("erps_autogeneratesupplierref");
                        }

                        //--- Set the field to readonly if references are being generated
                        if (autoGenerate.Equals("y", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // A value of y (case ignored) locks the reference even for an unlinked
                            // account. Any other value leaves the reference editable, unless it
                            // was locked above for being linked.
                            referenceEntry.CreateScript = "ReadOnly=true;";
                        }
                    }
                    //--- Set the default to be ERP Account if not already set
                    else
                    {
                        // With no integration chosen, the integration field is pre-filled only
                        // when exactly one integration has sync turned on. With none or several,
                        // no default is set.
                        Record record = FindRecord("ERPIntegrations", "ERPI_SyncEnabled='ON'");
                        if (record.RecordCount == 1)
                        {
                            integrationIDEntry.DefaultType = 1;
                            integrationIDEntry.DefaultValue = record.GetFieldAsString("ERPI_IntegrationID");
                        }
                    }



                    //--- READ ONLY RULES

                    //--- Set the currency to read only if there are any quotes
                    //--- and the account is linked to ERP: allow for suppliers
                    //--- because there can never be any quotes bound to the company

                    if (hasQuotesOrPurchases ||
                        ((syncStatus == SyncStatus.LINKED && IsSupplier(account))))
                    {

                        // The condition is an OR: any quotes, orders or prospect quotes lock the
                        // currency whatever the link state, and a linked supplier is locked even
                        // without quotes. For example, an unlinked customer with one prospect
                        // quote gets a locked currency.
                        Entry currencyEntry = screenCyraliaCompanyFinancialsScreen.GetEntry("acc_currencyid");
                        if (currencyEntry != null)
                        {

                            currencyEntry.CreateScript = "ReadOnly=true;";
                        }
                    }

                    //--- Set the Sage 200 system to read only if the company is linked to Sage 200 
                    //--- or promoted or has any quotes against it
                    if (syncStatus == SyncStatus.LINKED ||
                        syncStatus == SyncStatus.QUEUED_FOR_LINK ||
                        hasQuotesOrPurchases)
                    {
                        // Queued accounts are locked as well, so the integration cannot be
                        // switched while a link is pending.
                        Entry intIdEntry = screenCyraliaCompanyFinancialsScreen.GetEntry("acc_intid");
                        if (intIdEntry != null)
                        {
                            intIdEntry.CreateScript = "ReadOnly=true;";
                        }
                    }

                    // Balance is never editable here, and the Save branch also restores the stored
                    // balance after filling from the form.
                    Entry balanceEntry = screenCyraliaCompanyFinancialsScreen.GetEntry("acc_balance");
                    if (balanceEntry != null)
                    {
                        balanceEntry.CreateScript = "ReadOnly=true;";
                    }

                    //--- Tell the user if the account is linked or marked to be linked to ERP
                    if (syncStatus == SyncStatus.LINKED)
                    {
                        AddInfo("This Company is linked to ERP therefore some parameters may not be changed.");
                    }

                    if (syncStatus == SyncStatus.QUEUED_FOR_LINK)
                    {
                        AddInfo("This Company has been marked to be linked to ERP therefore some parameters may not be changed.");
                    }

                    //--- QUOTE VALIDATION

                    //--- This validation is first stage changes of currency 
                    //--- against Company's. This part of validation is if the 
                    //--- company is not already linked and a quote has been added 
                    //--- to the Account: 
                    //--- Account is not linked
                    //--- Has a quote


                    if (hasQuotesOrPurchases && syncStatus == SyncStatus.NOT_LINKED)
                    {
                        // Auto-correction applies only to unlinked accounts with quotes. When
                        // every quote shares one currency that differs from the account's, the
                        // account is switched to it and saved immediately, before the user clicks
                        // Save. Example: account currency 1 with quote currencies [3] becomes
                        // currency 3, with credit limit and balance currency 3. Quote currencies
                        // [1, 3] change nothing here.
                        int currentCRMCurrencyID = account.GetFieldAsInt("Acc_CurrencyID");
                        List<int> currenciesPresent = GetQuoteCurrencies(account);

                        //--- If there's only one currency in the quotes and it dont match the one on the Account, automatically change it
                        if (currenciesPresent.Count == 1 &&
                            currenciesPresent[0] != currentCRMCurrencyID)
                        {
                            int quoteCurrencyID = currenciesPresent[0];

                            //--- For info message on what has happened
                            string newCurrencySymbol = UNKNOWN_CURRENCY;
                            string oldCurrencySymbol = UNKNOWN_CURRENCY;

                            //--- Set the accounts currency ID
                            account.SetField("Acc_CurrencyID", quoteCurrencyID);

                            //--- Set for CreditLimit and Balance because if the currencyID doesnt match the 
                            //--- other account data then it will error in Sage 200
                            account.SetField("Acc_CreditLimit_CID", (int)account.GetFieldAsInt("Acc_CurrencyID"));
                            account.SetField("Acc_Balance_CID", (int)account.GetFieldAsInt("Acc_CurrencyID"));
                            // Saved now, so the switched currency persists even if the user then
                            // cancels the edit.
                            account.SaveChanges();

                            // The symbols are looked up only for the message; the old ID was
                            // captured before the field was overwritten.
                            newCurrencySymbol = GetCurrencySymbol(quoteCurrencyID);
                            oldCurrencySymbol = GetCurrencySymbol(currentCRMCurrencyID);

                            // Appended to the screen's CustomContent instead of being added as
                            // page info.
                            screenCyraliaCompanyFinancialsScreen.CustomContent += string.Format(CHANGED_MESSAGE, oldCurrencySymbol, newCurrencySymbol);
                        }
                    }

                    //--- Set for read only if there's no integrationID. This is only in 
                    //--- rare circumstances.
                    if (integrationID < 1)
                    {
                        // With no integration, these integration-specific lookups are hidden
                        // through AddReadOnlyToEntry, because their choices are otherwise filtered
                        // by integration ID.
                        AddReadOnlyToEntry(screenCyraliaCompanyFinancialsScreen, "acc_taxrateid");
                        AddReadOnlyToEntry(screenCyraliaCompanyFinancialsScreen, "acc_paytermsbasisid");
                        AddReadOnlyToEntry(screenCyraliaCompanyFinancialsScreen, "acc_discountgroupid");
                        AddReadOnlyToEntry(screenCyraliaCompanyFinancialsScreen, "acc_valuediscountgroupid");
                        AddReadOnlyToEntry(screenCyraliaCompanyFinancialsScreen, "acc_countrycodeid");
                        AddReadOnlyToEntry(screenCyraliaCompanyFinancialsScreen, "acc_erppricinglistid");
                    }
                    else
                    {
                        //--- Set SQL options for selecting different integration
                        //--- details based on IntID specified

                        AddIntegrationSearchSqlToAss(screenCyraliaCompanyFinancialsScreen, "acc_taxrateid", "taxr_intID", integrationID);
                        // Each lookup is restricted to rows of the chosen integration; with
                        // integration 4, the tax rate search becomes "taxr_intID = 4". Entries
                        // that are missing, or are not advanced search selects, are left as they
                        // are.
                        AddIntegrationSearchSqlToAss(screenCyraliaCompanyFinancialsScreen, "acc_paytermsbasisid", "pmtt_intid", integrationID);
                        AddIntegrationSearchSqlToAss(screenCyraliaCompanyFinancialsScreen, "acc_discountgroupid", "cdgr_intID", integrationID);
                        AddIntegrationSearchSqlToAss(screenCyraliaCompanyFinancialsScreen, "acc_valuediscountgroupid", "vdgr_intID", integrationID);
                        AddIntegrationSearchSqlToAss(screenCyraliaCompanyFinancialsScreen, "acc_countrycodeid", "coun_intID", integrationID);
                        AddIntegrationSearchSqlToAss(screenCyraliaCompanyFinancialsScreen, "acc_erppricinglistid", "prli_intid", integrationID);
                    }

                    // The account is rendered in edit form, and then the hidden mode field is
                    // reset to empty so only the Save or Cancel script decides the next mode.
                    AddContent(screenCyraliaCompanyFinancialsScreen.GetHtmlInEditMode(account));
                    AddContent(HTML.InputHidden(HIDDEN_MODE, string.Empty));
                    AddSubmitButton(MODE_SAVE, "save.gif", string.Format("javascript:document.EntryForm.{0}.value='{1}';", HIDDEN_MODE, MODE_SAVE));
                    AddSubmitButton(MODE_CANCEL, "cancel.gif", string.Format("javascript:document.EntryForm.{0}.value='{1}';", HIDDEN_MODE, MODE_CANCEL));
                    AddHelpLink();
                }
                else if (hiddenMode == MODE_SAVE)
                {
                    // Save branch: posted values are filled into the loaded account, linked
                    // customers are validated, and then the account and the company's primary
                    // account pointer are saved.
                    if (account == null)
                    {
                        account = new Record("Account");
                    }

                    //--- When switching currency on or off Balance gets set to null for some reason
                    //--- so reget it here before saving
                    double balance = account.GetFieldAsDouble("Acc_Balance");

                    // Validation runs after Fill and before any SaveChanges call, so a failed
                    // check returns without reaching the save calls below.
                    screenCyraliaCompanyFinancialsScreen.Fill(account);



                    //--- Validate account if linked to ERP
                    if (companyType.Equals("customer", StringComparison.InvariantCultureIgnoreCase) &&
                        IsAccountLinkedToERP(account) != SyncStatus.NOT_LINKED)
                    {
                        // Only customers whose account is linked, queued or in error are
                        // validated; suppliers, prospects and unlinked customers save without
                        // these checks. A failed validation redraws the view screen and shows the
                        // collected messages.
                        string validationMessage = ValidateAccount(account);
                        if (!string.IsNullOrEmpty(validationMessage))
                        {
                            LayoutScreenInViewMode(account, screenCyraliaCompanyFinancialsScreen);
                            AddError(validationMessage);
                            return;
                        }
                    }


                    // Writes back the balance read before Fill, so any balance value in the posted
                    // form is discarded.
                    account.SetField("Acc_Balance", balance);

                    //--- Set the credit limit and balance to the account defaults currency
                    account.SetField("Acc_CreditLimit_CID", (int)account.GetFieldAsInt("Acc_CurrencyID"));
                    // Credit limit and balance currency IDs follow the account currency; for
                    // example, account currency 2 sets both to 2.
                    account.SetField("Acc_Balance_CID", (int)account.GetFieldAsInt("Acc_CurrencyID"));

                    // Ties the account to this company, which lets the account lookup at the top
                    // of the page find it by Acc_CompanyId.
                    account.SetField("Acc_CompanyId", CompanyID);

                    //--- Set the address and company details to match company record
                    account.SetField("Acc_PrimaryPersonID", recCompany.GetFieldAsInt("Comp_PrimaryPersonId"));
                    account.SetField("Acc_PrimaryAddressID", recCompany.GetFieldAsInt("Comp_PrimaryAddressId"));
                    // The account is saved first so that its ID can be copied onto the company
                    // record.
                    account.SaveChanges();

                    //--- Set the Company's PrimaryAccountID
                    recCompany.SetField("Comp_PrimaryAccountId", account.GetFieldAsInt("Acc_AccountId"));
                    // After this save, the account can also be found through
                    // Comp_PrimaryAccountId.
                    recCompany.SaveChanges();

                    LayoutScreenInViewMode(account, screenCyraliaCompanyFinancialsScreen);
                }
                else if (hiddenMode == MODE_REASSIGN)
                {
                    // Reassign branch: moves opportunities from the integration's prospect-quote
                    // account to this account. The inner query finds the account whose foreign ID
                    // equals the ERPSettings prospect quote account for the same integration. Only
                    // non-deleted opportunities on a linked account, whose quotes name this
                    // account as CRM account, qualify. {0} is this account's ID and {1} its
                    // integration ID. The filter matches CheckReassignProspectQuotes, so the count
                    // shown beside the Reassign button describes these same rows.
                    string sql = @"UPDATE opportunity 
                                        SET oppo_PrimaryAccountID = {0} 
                                        WHERE oppo_opportunityID IN (
                                            SELECT oppo_opportunityID 
                                            FROM vquotes 
                                            INNER JOIN Account on Acc_AccountID = oppo_primaryaccountid
                                            WHERE quot_crmaccountid = {0}
                                            AND oppo_deleted IS NULL
                                            AND Acc_synchstatus = 'linked'
                                            AND oppo_primaryaccountid = (
	                                            SELECT acc_accountid FROM erpsettings
	                                            INNER JOIN account ON acc_intforeignid = erps_prospectquoteaccountid AND acc_intid = erps_intid
	                                            WHERE acc_intid = {1}
	                                            AND acc_deleted IS NULL
	                                        )
                                        )"; ;

                    QuerySelect oQuery = new QuerySelect();
                    oQuery.SQLCommand = String.Format(sql, account.GetFieldAsInt("acc_accountID"),
                                                           account.GetFieldAsInt("acc_intID"));
                    // Runs as one UPDATE with no row count read back, and the success message
                    // follows regardless of how many rows changed.
                    oQuery.ExecuteNonQuery();

                    LayoutScreenInViewMode(account, screenCyraliaCompanyFinancialsScreen);
                    AddInfo("The prospect quotes have been reassigned.");

                }
                else if (hiddenMode != MODE_UNLINK_FROM_ERP)
                {
                    // Default view for first load, Cancel and any other unhandled mode except
                    // unlink. The Reassign button is offered only when at least one prospect quote
                    // qualifies.
                    LayoutScreenInViewMode(account, screenCyraliaCompanyFinancialsScreen);
                    int prospectQuoteCount = CheckReassignProspectQuotes(account);
                    if (prospectQuoteCount > 0)
                    {
                        AddInfo(string.Format(PROSPECT_QUOTES, prospectQuoteCount == 1 ? "is" : "are", prospectQuoteCount, prospectQuoteCount == 1 ? string.Empty : "s"));
                        AddSubmitButton(MODE_REASSIGN, "save.gif", string.Format("javascript:document.EntryForm.{0}.value='{1}';", HIDDEN_MODE, MODE_REASSIGN));
                    }

                    AddHelpLink();
                }
            }
            catch (Exception e)
            {
                // Only the exception message reaches the user.
                AddError(e.Message);
            }
        }

        /// <summary>
        /// Check if there any unlinked prospect quotes that meet the consition
        /// </summary>
        /// <param name="oAccount"></param>
        /// <returns></returns>
        private int CheckReassignProspectQuotes(Record oAccount)
        {
            int prospectQuoteCount = 0;

            // Same filter as the Reassign UPDATE, but counting instead of updating; {0} is the
            // account ID and {1} its integration ID.
            string sql = @"SELECT count(*) AS acc_prospectQuoteCount 
                                FROM vquotes 
                                INNER JOIN Account on Acc_AccountID = oppo_primaryaccountid
                                WHERE quot_crmaccountid = {0}
                                AND oppo_deleted IS NULL
                                AND Acc_synchstatus = 'linked'
                                AND oppo_primaryaccountid = (
	                                SELECT acc_accountid FROM erpsettings
	                                INNER JOIN account ON acc_intforeignid = erps_prospectquoteaccountid AND acc_intid = erps_intid
	                                WHERE acc_intid = {1}
	                                AND acc_deleted IS NULL
	                                )";

            QuerySelect oQuery = new QuerySelect();
            oQuery.SQLCommand = String.Format(sql, oAccount.GetFieldAsInt("acc_accountID"),
                                                    oAccount.GetFieldAsInt("acc_intID"));
            oQuery.ExecuteReader();

            // Stays zero if the query returns no row; otherwise the count is parsed from its text
            // value.
            if (!oQuery.Eof())
            {
                prospectQuoteCount = Int32.Parse(oQuery.FieldValue("acc_prospectQuoteCount"));
            }

            return prospectQuoteCount;
        }

        /// <summary>
        /// Concatenates one message per required lookup field that fails CheckAccountField, so an
        /// empty result means all eight fields passed. Each message ends with a &lt;BR/&gt;, so
        /// several failures stack in the error text.
        /// </summary>
        private string ValidateAccount(Record oAccount)
        {
            StringBuilder validationMessage = new StringBuilder();

            validationMessage.Append(CheckAccountField(oAccount, "acc_earlysettdays", "Settlement Days"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_payterms", "Payment Terms"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_taxrateid", "Tax Rate"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_paytermsbasisid", "Payment Terms Basis"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_discountgroupid", "Customer discount group"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_valuediscountgroupid", "Order Value Discount"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_erppricinglistid", "Pricing List"));
            validationMessage.Append(CheckAccountField(oAccount, "acc_countrycodeid", "CountryCode"));

            return validationMessage.ToString();
        }

        /// <summary>
        /// Uses GetFieldAsInt as a probe and discards the value read. Success or an
        /// InvalidCastException counts as the field being present; any other exception produces the
        /// field's must-be-selected message.
        /// </summary>
        private string CheckAccountField(Record oAccount, string fieldName, string fieldDescription)
        {
            string errorMessage = string.Empty;
            try
            {
                oAccount.GetFieldAsInt(fieldName);
            }
            catch (InvalidCastException)
            {
                //valid - although some of the fields we are checking are not numbers?    
            }
            catch (Exception)
            {
                errorMessage = string.Format("{0} must be selected. The change has been removed.<BR/>", fieldDescription);
            }
            return errorMessage;
        }

        private void AddHelpLink()
        {
            AddHelpButton("/Main Menu/Content/User/IG_Financials.htm");
        }

        /// <summary>
        /// The prospect note is shown only when an integration is chosen; zero or negative IDs show
        /// nothing.
        /// </summary>
        private void DisplayProspectInfo(int intID)
        {
            if (intID > 0)
            {
                AddInfo("Any discounts/financial information entered here will be applied to the Sage 200 account when it is linked. If you create a prospect quotation against this CRM Company, the financial details (e.g. pricing list and discounts) on the Sage 200 Prospect Account will take precedence over financial details entered here.");
            }
        }

        /// <summary>
        /// Finds quotes through the opportunity's primary account, whereas AccountHasProspectQuotes
        /// and GetQuoteCurrencies match on quot_crmaccountid.
        /// </summary>
        private bool AccountHasQuotesOrOrders(Record account)
        {
            Record recQuotes = FindRecord("Quotes, vQuotes", "Oppo_PrimaryAccountID=" + account.GetFieldAsInt("Acc_AccountId"));
            return (recQuotes != null) && (recQuotes.RecordCount > 0);
        }

        /// <summary>
        /// Counts non-deleted quotes whose CRM account is this one. Because count(quot_currency)
        /// skips null currencies, quotes with no currency are not counted.
        /// </summary>
        private bool AccountHasProspectQuotes(Record account)
        {
            QuerySelect oQuery = new QuerySelect();
            oQuery.SQLCommand = String.Format("select count(quot_currency) AS count from quotes where quot_deleted IS NULL and quot_crmaccountid={0}", account.GetFieldAsInt("Acc_AccountId"));
            oQuery.ExecuteReader();
            return (oQuery != null) && (Int32.Parse(oQuery.FieldValue("count")) > 0);
        }

        /// <summary>
        /// Returns the distinct currency IDs of this account's non-deleted quotes in first-seen
        /// order, skipping values that do not parse as integers. Example: rows 1, 1, 3 give [1, 3].
        /// Callers only check whether the count is one or more than one.
        /// </summary>
        private List<int> GetQuoteCurrencies(Record account)
        {
            List<int> currenciesPresent = new List<int>();

            QuerySelect oQuery = new QuerySelect();
            oQuery.SQLCommand = String.Format("select quot_currency from quotes where quot_deleted IS NULL and quot_crmaccountid={0}", account.GetFieldAsInt("Acc_AccountId"));
            oQuery.ExecuteReader();

            if (oQuery != null)
            {
                while (!oQuery.Eof())
                {
                    int currentID;
                    //--- Add it to the list if it doesnt exist
                    if (int.TryParse(oQuery.FieldValue("Quot_Currency"), out currentID) &&
                        !currenciesPresent.Contains(currentID))
                    {
                        {
                            currenciesPresent.Add(currentID);
                        }
                    }
                    oQuery.Next();
                }
            }

            return currenciesPresent;
        }


        /// <summary>
        /// Looks up a currency's symbol by ID; the result is used only in message text.
        /// </summary>
        private string GetCurrencySymbol(int currencyID)
        {
            Record currency = FindRecord("Currency", String.Format("Curr_CurrencyID={0}", currencyID));
            string symbol = currency.GetFieldAsString("Curr_Symbol");
            return symbol;
        }

        /// <summary>
        /// Lays the screen out in normal view screen. This also determines if a link action is possible
        /// and adds the screen accordingly for inclusion.
        /// </summary>
        /// <param name="account"></param>
        /// <param name="screenCyraliaCompanyFinancialsScreen"></param>
        private void LayoutScreenInViewMode(Record account, EntryGroup screenCyraliaCompanyFinancialsScreen)
        {
            // The hidden mode field is re-added empty with a Change button, so every view render
            // can post back into edit mode.
            AddContent(HTML.InputHidden(HIDDEN_MODE, string.Empty));
            AddSubmitButton(MODE_CHANGE, "edit.gif", string.Format("javascript:document.EntryForm.{0}.value='{1}';", HIDDEN_MODE, MODE_CHANGE));


            // With a loaded account, the quote currencies decide whether a currency alert replaces
            // the link buttons.
            if (account.RecordCount > 0)
            {
                //--- Display alert box for prospect quote on the company
                string alertMessage = string.Empty;
                string quoteCurrency = UNKNOWN_CURRENCY;
                string companyCurrency = UNKNOWN_CURRENCY;
                

                Int32 accountCurrencyID = account.GetFieldAsInt("acc_currencyid");

                List<int> currenciesPresent = GetQuoteCurrencies(account);

                // Example: account currency 1 with quote currencies [3] formats ALERT_MESSAGE with
                // the symbol of 1, then that of 3. Quote currencies [1] alone, or no quotes, give
                // no alert. Quote currencies [1, 3] give the multi-currency message even though
                // one currency matches.
                if (currenciesPresent.Count == 1 && currenciesPresent[0] != accountCurrencyID)
                {
                    quoteCurrency = GetCurrencySymbol(currenciesPresent[0]);
                    companyCurrency = GetCurrencySymbol(accountCurrencyID);
                    alertMessage = String.Format(ALERT_MESSAGE, companyCurrency, quoteCurrency);
                }
                else
                    if (currenciesPresent.Count > 1)
                {
                    companyCurrency = GetCurrencySymbol(accountCurrencyID);
                    alertMessage = string.Format(MULTIPLECURRENCY_MESSAGE, companyCurrency);
                }


                AddContent(screenCyraliaCompanyFinancialsScreen.GetHtmlInViewMode(account));
                SyncStatus linked = IsAccountLinkedToERP(account);

                // Link is offered only for unlinked accounts, and Re-Link only for accounts in
                // error, and neither while a currency alert is set. Both buttons post the
                // LinkToERP mode.
                if (linked == SyncStatus.NOT_LINKED && string.IsNullOrEmpty(alertMessage))
                {
                    AddSubmitButton("Link to ERP", "PromoteToERP.gif",
                          "javascript:document.EntryForm.HiddenMode.value='LinkToERP';");
                }

                if (linked == SyncStatus.ERROR && string.IsNullOrEmpty(alertMessage))
                {
                    AddSubmitButton("Re-Link to ERP", "PromoteToERP.gif",
                        "javascript:document.EntryForm.HiddenMode.value='LinkToERP';");
                }


                if (!string.IsNullOrEmpty(alertMessage))
                {
                    AddInfo(alertMessage);
                }

                // One status message per sync state; unlinked accounts also get the prospect note
                // when an integration is set.
                switch (linked)
                {
                    case SyncStatus.ERROR:
                        AddError("There was a problem linking this Company to Sage 200 Accounts. Please check the details below.");
                        break;
                    case SyncStatus.LINKED:
                        {
                            AddInfo("This Company is linked to Sage 200 Accounts.");
                            break;
                        }
                    case SyncStatus.NOT_LINKED:
                        {
                            AddInfo("This Company is not linked to Sage 200 Accounts.");
                            DisplayProspectInfo(account.GetFieldAsInt("Acc_IntId"));
                            break;
                        }
                    case SyncStatus.QUEUED_FOR_LINK:
                        {
                            AddInfo("This Company is waiting to be linked to Sage 200 Accounts. The system will link the Company imminently.");
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            else
            {
                // Reached when the account record has no rows. It adds a button to a separate edit
                // page, alongside the Change button added above.
                AddInfo("This Company is not linked to an ERP Account.");
                AddUrlButton("Create ERP Account", "new.gif", UrlDotNet(ThisDotNetDll, "RunCompanyFinancialsEdit"));
            }
        }


        /// <summary>
        /// Determines if an account is linked to an ERP system.
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private SyncStatus IsAccountLinkedToERP(Record account)
        {
            int intID = account.GetFieldAsInt("acc_intId");
            int foreignIntID = account.GetFieldAsInt("Acc_intforeignId");
            string promote;
            string syncStatus = account.GetFieldAsString("acc_synchStatus");
            DateTime lastSyncDate = account.GetFieldAsDateTime("Acc_intlastsyncdate");
            promote = account.GetFieldAsString("acc_promote");

            // Checks run in order. An error status wins first. LINKED needs positive integration
            // and foreign IDs plus status "linked". QUEUED_FOR_LINK needs a positive integration
            // ID, promote Y and status "promoted". Anything else is NOT_LINKED, with case ignored
            // throughout. Example: intID 2, foreign ID 0 and status "linked" give NOT_LINKED
            // because the foreign ID is missing.
            if (!string.IsNullOrEmpty(syncStatus) && syncStatus.Equals("error", StringComparison.InvariantCultureIgnoreCase))
            {
                return SyncStatus.ERROR;
            }

            if (intID > 0 && foreignIntID > 0 && (!string.IsNullOrEmpty(syncStatus) && syncStatus.Equals("linked", StringComparison.InvariantCultureIgnoreCase)))
            {
                return SyncStatus.LINKED;
            }

            if (intID > 0 && foreignIntID > 0 && (!string.IsNullOrEmpty(syncStatus) && syncStatus.Equals("error", StringComparison.InvariantCultureIgnoreCase)))
            {
                return SyncStatus.ERROR;
            }

            if (intID > 0 && !string.IsNullOrEmpty(promote) && promote.Equals("Y", StringComparison.InvariantCultureIgnoreCase) &&
                    (!string.IsNullOrEmpty(syncStatus) && (syncStatus.Equals("promoted", StringComparison.InvariantCultureIgnoreCase))))
            {
                return SyncStatus.QUEUED_FOR_LINK;
            }


            return SyncStatus.NOT_LINKED;
        }

        /// <summary>
        /// Reads the account type that BuildContents copied from the company; it is true only for
        /// Supplier, with case ignored.
        /// </summary>
        private bool IsSupplier(Record account)
        {
            string type = account.GetFieldAsString("Acc_Type");
            return (!string.IsNullOrEmpty(type) && (type.Equals("Supplier", StringComparison.InvariantCultureIgnoreCase)));
        }

        /// <summary>
        /// Prepares an account for linking in order: fills a missing currency, sets linked or
        /// promoted status, fills a missing name, saves, then marks the account's journal row.
        /// Linked status is used when the account already carries both a foreign ID and an
        /// integration ID. Otherwise it gets promote Y and status promoted, which
        /// IsAccountLinkedToERP reports as queued once an integration ID is set.
        /// </summary>
        private void LinkAccountToERP(Record account)
        {
            int accountID;
            //--- Ensure that the currency is a valid one: there is no default in Sage 200, so if we 
            //--- dont have one, go and get the default from the tenant's Custom_SysParams and set
            //--- it in here.
            int currencyID = account.GetFieldAsInt("Acc_CurrencyID");
            // A currency ID of zero is replaced by the BaseCurrency system parameter. If that
            // parameter is missing, the method throws before anything is saved, and BuildContents
            // shows the message.
            if (currencyID == 0)
            {
                Record oSysParam = FindRecord("Custom_SysParams", "parm_name='BaseCurrency'");
                if (oSysParam == null || oSysParam.RecordCount < 1)
                {
                    throw new ApplicationException("Could not acquire the default currency.");
                }
                currencyID = oSysParam.GetFieldAsInt("Parm_Value");
                account.SetField("Acc_CurrencyID", currencyID);
            }

            //--- Must be applied outside of website - just set all workflow parameters.
            //--- If the Account is being linked because it is new then no foreign id will exist 
            //--- (Forgein ID is for pre-existing account in ERP - have to wait for sync to 
            //--- look this up!) In this case set promote
            if (!string.IsNullOrEmpty(account.GetFieldAsString("Acc_intforeignID")) && !string.IsNullOrEmpty(account.GetFieldAsString("Acc_IntID")))
            {
                //--- Switch to Linked because theres already all we need
                account.SetField("Acc_SynchStatus", "linked");
            }
            else
            {
                // Clears any foreign ID value before marking the account for promotion.
                account.SetField("Acc_intforeignID", "");
                account.SetField("Acc_Promote", "Y");
                //--- We actually want this to be set to promote
                account.SetField("Acc_SynchStatus", "promoted");
            }


            //--- If it is a new ERP account it will not have a name, so set this here because it is a mandatory piece 
            //--- of information and we just use the CRM company name - user can edit if they want
            if (string.IsNullOrEmpty(account.GetFieldAsString("Acc_Name")))
            {
                // Takes the company name from the page context, not from the company record loaded
                // in BuildContents.
                account.SetField("Acc_Name", GetContextInfo("Company", "Comp_name"));
            }


            //--- Settings common to new and converted companies
            account.SaveChanges();

            // Read after the save so the journal lookup uses the stored account ID.
            accountID = account.GetFieldAsInt("Acc_AccountId");


            // The Account table's ID is found by caption so the matching journal row can be
            // located. Failures here only add an error, and the account changes above are already
            // saved by then.
            Record recTable = FindRecord("Custom_Tables", "bord_caption='Account'");
            if (recTable == null || recTable.RecordCount < 1)
            {
                AddError(
                    "Cannot find recordID for Account table.");
                return;
            }

            string tableID = recTable.GetFieldAsString("bord_tableid");

            Record journal =
               FindRecord("Journal", string.Format("Jour_TableID = {0} AND Jour_RecordId={1}", tableID, accountID));

            if (journal == null || journal.RecordCount < 1)
            {
                AddError("Journal record not found.");
                return;
            }

            journal.SetField("Jour_DBChangeType", 1);
            journal.SaveChanges();
        }

        /// <summary>
        /// Convenience method to add a sql statement to a given entry that has the  list of items
        /// selectable by Cyralia ID and IntegrationID
        /// </summary>
        /// <param name="screen"></param>
        /// <param name="entryName"></param>
        /// <param name="integrationField"></param>
        /// <param name="integrationID"></param>
        private void AddIntegrationSearchSqlToAss(EntryGroup screen, string entryName, string integrationField, int integrationID)
        {
            // Only advanced search select entries receive the filter; missing entries and other
            // entry kinds are left unchanged.
            Entry entry = screen.GetEntry(entryName);
            if (entry != null)
            {

                if (entry is EntryAdvSearchSelect)
                {
                    (entry as EntryAdvSearchSelect).SearchSql = string.Format("{0} = {1}", integrationField, integrationID);
                }

            }
        }

        /// <summary>
        /// Hides the entry through its create script instead of making it read-only; entries not
        /// found on the screen are ignored.
        /// </summary>
        private void AddReadOnlyToEntry(EntryGroup screen, string entryName)
        {
            Entry entry = screen.GetEntry(entryName);
            if (entry != null)
            {
                entry.CreateScript = "Hidden=true;";
            }
        }
    }
}
