/*
 * Maps a merge option string to a company merge strategy, and holds the source, target and company
 * ids of one person merge. The order and quote list pages rebuild the CRM key set from request
 * fields, look up the account, its business phone and its company to build a header block, and
 * then choose a list filter from the request's "T" field. SOPListCompany switches the current
 * user's currency option to the account's currency while the list is built and restores it
 * afterwards. The query data pages read the query names from the integration's XML schema and add
 * one button for each query that the user's own "y" field allows.
 */
namespace MelviRex
{
    /// <summary>
    /// Stateless factory: each call returns a new strategy instance, chosen only by the text passed
    /// in.
    /// </summary>
    public static class MergeCompanyStrategyFactory
    {
        public static MergeCompanyStrategy Create(string type)
        {
            // Matching is exact and case-sensitive. A null type does not throw here; it goes to
            // the default branch, as "latest" or "source" in lower case would.
            switch (type)
            {
                case "Latest":
                    return new MergeCompanyRetainLatestStrategy();
                // "Source" means the source overwrites the target, and "Target" keeps the target.
                // Only "Latest" and the default share a strategy type.
                case "Source":
                    return new MergeCompanyOverwriteTargetStrategy();
                case "Target":
                    return new MergeCompanyRetainTargetStrategy();
                // Unknown, empty or null input falls back to the same strategy as "Latest", so
                // callers never get null back.
                default:
                    return new MergeCompanyRetainLatestStrategy();
            }
        }
    }
}
namespace MelviRex.Pages
{
    /// <summary>
    /// Plain holder of the three ids of one merge. The constructor and setters accept any int,
    /// including zero and negative values, without checks.
    /// </summary>
    public class PersonToMerge
    {
        private int _sourceID;
        private int _targetID;
        private int _companyID;

        public PersonToMerge(int sourceID, int targetID, int companyID)
        {
            _sourceID = sourceID;
            _targetID = targetID;
            _companyID = companyID;
        }

        public int SourceID
        {
            get { return _sourceID; }
            set { _sourceID = value; }
        }

        public int TargetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }

        public int CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

    }
}
namespace MelviRex.Pages
{
    using System;
    using System.Text;
    using MelviRex.Utilities;

    /// <summary>
    /// Gives the base list its account currency lookup through three overrides, and in Initialise
    /// builds the account and company header and picks the list filter from the request context.
    /// </summary>
    public abstract class OrderQuoteListBase : CompanyOrderQuoteListBase
    {
        #region Constants
        /// <summary>
        /// The {0} placeholder is left for whatever formats CurrencyQuery, and the field read back
        /// is CURRENCY_FIELD.
        /// </summary>
        private const string ACCOUNT_QUERY = "SELECT Acc_CurrencyID FROM ACCOUNT WHERE Acc_AccountID={0}";
        /// <summary>
        /// The same value is the FilterByContextId used for the "account" context below, and it
        /// matches the "&amp;Key24=" parameter written into the URLs.
        /// </summary>
        private const int ACCOUNT_KEY = 24;
        private const string CURRENCY_FIELD = "Acc_CurrencyID";
        #endregion

        #region Properties
        /// <summary>
        /// Set from the request field "T" in lower case, or forced to "account" in the fallback
        /// path. Null or empty means no filter is set.
        /// </summary>
        protected string Context { get; set; }

        protected override string CurrencyQuery
        {
            get { return ACCOUNT_QUERY; }
        }

        protected override int CurrencyKey
        {
            get { return ACCOUNT_KEY; }
        }

        protected override string CurrencyIDFieldName
        {
            get { return CURRENCY_FIELD; }
        }
        #endregion

        #region Initialise
        public OrderQuoteListBase(string entityName, string listName, string filterBoxName)
            : base(entityName, listName, filterBoxName)
        {
        }

        /// <summary>
        /// Runs in three stages: the account lookup, the company lookup, and the top content plus
        /// context. The first two have their own catch-all blocks, so their failures only blank the
        /// header fields. The outer handlers only see errors from the remaining steps.
        /// </summary>
        protected override void Initialise()
        {
            // companyID is filled only from the account record, so the company lookup below relies
            // on the account stage having got that far.
            string accountId = string.Empty;

            string accountURL = null;
            string accountName = null;
            string companyURL = null;
            string companyName = null;
            string phoneNumber = null;
            string type = null;
            string companyID = null;

            try
            {
                #region Top Content Initialisation
                // Get the account number from the keys object
                try
                {
                    // A null key makes ToString throw. That NullReferenceException is taken by the
                    // inner bare catch, not by the outer NullReferenceException handler.
                    accountId = base.Keys.GetKey("account").ToString();

                    // Find the account record
                    FensaTec.Data.Record account = base.FindRecord("Account, vAccount", "acc_accountid=" + accountId);

                    // A missing phone record makes accountPhone null, and the GetFieldAsString
                    // call then throws. The catch below then blanks the name and type as well,
                    // because they are read after the phone.
                    if (account != null)
                    {
                        // Find the account telephone numbers
                        FensaTec.Data.Record accountPhone = base.FindRecord("Account, vAccountPhone", "PLink_RecordId =" + accountId.ToString() + " and PLink_Type = 'Business'");

                        // Get the telephone number
                        phoneNumber = string.Format("{0} {1} {2}", accountPhone.GetFieldAsString("phon_countrycode"), accountPhone.GetFieldAsString("phon_areacode"), accountPhone.GetFieldAsString("phon_number"));

                        // Builds the account link from the action and click string, the current
                        // values of keys 0, 1 and 2 from Dispatch, and the account id as Key24.
                        StringBuilder quoteURLBuilder = new StringBuilder();
                        quoteURLBuilder.Append(CRMUrlBuilder.GetCRMActModeClkString(210, null, "T"));
                        quoteURLBuilder.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(base.Dispatch, new int[] { 0, 1, 2 }));
                        quoteURLBuilder.Append("&Key24=");
                        quoteURLBuilder.Append(accountId);

                        accountURL = CRMUrlBuilder.GetCRMURL(base.Dispatch, quoteURLBuilder.ToString());

                        accountName = account.GetFieldAsString("acc_name");
                        // companyID is read last, so any earlier failure in this block leaves it
                        // null for the company lookup.
                        type = account.GetFieldAsString("acc_type");
                        companyID = account.GetFieldAsString("acc_companyid");
                    }
                }
                catch
                {
                    // Only the displayed values are reset. companyID keeps whatever was assigned
                    // before the failure.
                    accountURL = string.Empty;
                    accountName = string.Empty;
                    phoneNumber = string.Empty;
                    type = string.Empty;
                }

                try
                {
                    // Any exception here, including one from a null or empty companyID, is caught
                    // below and only blanks the company name and link.
                    FensaTec.Data.Record company = base.FindRecord("Company, vCompany", "comp_companyid=" + companyID);

                    if (company != null)
                    {
                        StringBuilder detailsURLBuilder = new StringBuilder();
                        detailsURLBuilder.Append(CRMUrlBuilder.GetCRMActModeClkString(160, 40, "T"));
                        detailsURLBuilder.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(base.Dispatch, new int[] { 0, 1, 2 }));
                        detailsURLBuilder.Append("&Key24=");
                        detailsURLBuilder.Append(accountId);

                        // companyID is taken from the company record, so the header shows the id
                        // as stored on the company.
                        companyID = company.GetFieldAsString("comp_companyid");
                        // With InstallName "crm" and company id 42 this gives
                        // "/crm/eware.dll/SessionFind?&Act=200&CLk=T&Key0=1&Key1=42".
                        companyURL = string.Format("/{0}/eware.dll/SessionFind?&Act=200&CLk=T&Key0=1&Key1={1}", base.Dispatch.InstallName, companyID);
                        companyName = company.GetFieldAsString("comp_name");
                    }
                }
                catch
                {
                    companyURL = string.Empty;
                    companyName = string.Empty;
                }

                // Add the top content block.
                base.AddTopContent(TopContentBuilder.GetTopContent(base.Dispatch.InstallName, accountURL, accountName, companyURL, companyName, phoneNumber, type, companyID, TopContentBuilder.EntityType.Account));
                #endregion

                // If there is no "T" field and EitherField returns null, ToLower throws
                // NullReferenceException and the handler below runs.
                Context = base.Dispatch.EitherField("T").ToLower();
            }
            catch (NullReferenceException)
            {
                // Fallback path: if the account can be found in the session context, redirect to
                // its page with Key0=24, for example "...&Key0=24&Key24=15". Otherwise treat the
                // page as account context.
                StringBuilder sb = new StringBuilder();

                sb.Append(CRMUrlBuilder.GetCRMActModeClkString(210, 1, "T"));
                sb.Append("&Key0=24");
                sb.Append("&Key24=");
                string sAccountID = GetContextInfo("account", "acc_accountid");

                sb.Append(sAccountID);
                if (!string.IsNullOrEmpty(sAccountID))
                {
                    base.Dispatch.Redirect(CRMUrlBuilder.GetCRMURL(base.Dispatch, sb.ToString()));
                }
                else
                {
                    Context = "account";
                }
            }
            catch (Exception e)
            {
                // Any other exception is shown as a page error. Context keeps its earlier value,
                // null unless set, so no filter is applied.
                base.AddError(e.Message);
            }

            // "account" filters opportunities by primary account under ACCOUNT_KEY, and
            // "opportunity" by opportunity id under context 7. Any other non-empty value only adds
            // an information message, and an empty value does nothing.
            if (!string.IsNullOrEmpty(Context))
            {
                switch (Context)
                {
                    case "account":
                        base.FilterByField = "oppo_primaryaccountid";
                        base.FilterByContextId = ACCOUNT_KEY;
                        break;
                    case "opportunity":
                        base.FilterByField = "oppo_opportunityid";
                        base.FilterByContextId = 7;
                        break;
                    default:
                        base.AddInfo("You are not in the context of an account or opportunity");
                        break;
                }
            }
        }
        #endregion

    }
}
namespace MelviRex.Pages
{
    /// <summary>
    /// List page that shows the list in the currency of the current account,
    /// restoring the user's own currency once the list has been built.
    /// </summary>
    public abstract class SOPListCompany : FensaTec.WebObject.ListPage
    {
        /// <summary>
        /// Only forwards the entity, list and filter box names to the base list page.
        /// </summary>
        public SOPListCompany(string entityName, string listName, string filterBoxName) : base(entityName, listName, filterBoxName) { }

        /// <summary>
        /// Temporarily sets the user's currency option to the account's currency so that the base
        /// list renders in it, then puts the original string back in finally, even if the build
        /// throws.
        /// </summary>
        public override void BuildContents()
        {
            int accountId;
            // -1 marks "not known". The swap only happens when both ids parse and they differ.
            int currencyId = -1;
            int currentCurrencyId = -1;
            bool needToRestoreCurrency = false;
            string strUserCurrency = string.Empty;

            try
            {
                try
                {
                    // A missing or unreadable key 24 becomes -1, which skips the currency lookup.
                    accountId = base.Keys.GetKey(24);
                }
                catch
                {
                    accountId = -1;
                }

                // Only positive account ids are queried. Zero or negative ids leave the user's
                // currency untouched.
                if (accountId > 0)
                {
                    string result;

                    FensaTec.Data.QuerySelect qs = new FensaTec.Data.QuerySelect();
                    qs.SQLCommand = "SELECT Acc_CurrencyID FROM ACCOUNT WHERE Acc_AccountID=" + accountId;
                    qs.ExecuteReader();
                    result = qs.FieldValue("Acc_CurrencyID");

                    // A null, empty or non-numeric currency value leaves needToRestoreCurrency
                    // false, so nothing is changed.
                    if (!string.IsNullOrEmpty(result) && int.TryParse(result, out currencyId))
                    {
                        needToRestoreCurrency = true;
                    }
                }

                if (needToRestoreCurrency)
                {
                    // The raw string is kept so that the finally block can write back exactly what
                    // was there before.
                    strUserCurrency = base.CurrentUser[Sage.UserOptions.CRM_CURRENCY_KEY];

                    // For example, user currency "1" and account currency 3 give the option "3"
                    // now and "1" afterwards. If the user value doesn't parse or already equals 3,
                    // the flag is cleared and no restore happens.
                    if (int.TryParse(strUserCurrency, out currentCurrencyId) && currentCurrencyId != currencyId)
                    {
                        base.CurrentUser[Sage.UserOptions.CRM_CURRENCY_KEY] = currencyId.ToString();
                    }
                    else
                    {
                        needToRestoreCurrency = false;
                    }
                }

                // The base build runs while the account currency is in place. Any exception still
                // passes through finally.
                base.BuildContents();
            }
            finally
            {
                // Runs only when the option was actually changed, and restores the saved string,
                // not the parsed number.
                if (needToRestoreCurrency)
                {
                    base.CurrentUser[Sage.UserOptions.CRM_CURRENCY_KEY] = strUserCurrency;
                }
            }
        }
    }
}
namespace MelviRex.Pages
{
    using System;
    using System.Text;
    using MelviRex.Utilities;

    /// <summary>
    /// Orders list for a company or account. The constructor does all key, header and context
    /// setup, and the build runs through SOPListCompany's currency swap.
    /// </summary>
    public class OrdersListCompany : MelviRex.Pages.SOPListCompany
    {
        #region Variables
        /// <summary>
        /// Lower-cased "T" request field, or "account" from the fallback. It stays empty when
        /// another exception stopped setup.
        /// </summary>
        private string context = string.Empty;
        #endregion Variables

        #region Constructors
        /// <summary>
        /// Rebuilds the CRM key set from request fields before the list is built, because the list
        /// filter and header rely on Key1 (company) and Key24 (account). A key field that is
        /// missing or does not convert to an integer is read as zero.
        /// </summary>
        public OrdersListCompany()
            : base("Orders", "OrderListBox1", "OrderFilterBox")
        {
            #region Variables
            // Set when the account key came from the order's opportunity, so that the
            // company-based account lookup below doesn't overwrite it.
            bool accountFromOrder = false;

            string companyURL = null;
            string companyName = null;
            string phoneNumber = null;
            string type = null;
            string companyID = null;

            // One variable is reused for every request field, and each TryParse overwrites it.
            int key;
            #endregion Variables

            try
            {
                #region Keys
                //Check if we have to add the order id
                int.TryParse(base.Dispatch.EitherField("Key0"), out key);

                // Key0 is copied only when positive, and it may be replaced below when a company
                // key is present.
                if (key > 0)
                    base.Keys.SetKey(0, key);

                //Check if we have to add the company ID key
                int.TryParse(base.Dispatch.EitherField("Key1"), out key);

                // With a company key present, Key0 becomes 1 unless it already holds 7. For
                // example, Key0=7&Key1=5 keeps 7, while Key0=2&Key1=5 gives 1.
                if (key > 0)
                {
                    base.Keys.SetKey(1, key);
                    if (base.Keys.GetKey(0) != 7)
                        base.Keys.SetKey(0, 1); // one means that there is a link from the company record (Key1) to this object

                }
                else
                {   // if company ID not passed in (ie ot in the context
                    // of a company record) then... if we have a quote id
                    // look it it up and set the associated company id key
                    int.TryParse(base.Dispatch.EitherField("Key71"), out key);
                    // This path runs only when no company key was passed. It fills keys 1 and 24
                    // from the opportunity linked to order 71.
                    if (key > 0)
                    {
                        FensaTec.Data.Record order = base.FindRecord("Orders, vOrderOppo", "orde_orderquoteid = " + key.ToString());

                        // Both a null record and an empty result leave keys 1 and 24 unset and
                        // accountFromOrder false.
                        if (order != null && order.RecordCount > 0)
                        {
                            base.Keys.SetKey(1, order.GetFieldAsInt("oppo_primarycompanyid"));

                            // if we didn't have any details about the 
                            // account, then a lot of the rest of these 
                            // details will be blank
                            base.Keys.SetKey(24, order.GetFieldAsInt("oppo_primaryaccountid"));
                            // From here on the Key24 request field still takes priority, but the
                            // company primary account lookup is skipped.
                            accountFromOrder = true;
                        }
                    }
                }

                //Check if we have to add the OpportunityGroupID or OpportunityID key
                int.TryParse(base.Dispatch.EitherField("Key2"), out key);

                // Key2 is copied only when positive. A zero or missing value leaves any existing
                // key 2 alone.
                if (key > 0)
                    base.Keys.SetKey(2, key);

                //Check if the Key24 or AccountID
                int.TryParse(base.Dispatch.EitherField("Key24"), out key);

                // Without an explicit account key, and unless the order's opportunity gave one,
                // the account is taken as the company's primary account. If there is no company
                // record, company is null and the resulting exception ends in the general catch.
                if (key > 0)
                    base.Keys.SetKey(24, key);
                else if (!accountFromOrder)
                {
                    // Key1 is read from the request again, not from Keys. With no company key the
                    // lookup uses id 0.
                    int.TryParse(base.Dispatch.EitherField("Key1"), out key);
                    FensaTec.Data.Record company = base.FindRecord("Company, vCompany", "comp_companyid=" + key.ToString());
                    key = company.GetFieldAsInt("comp_primaryaccountid");
                    base.Keys.SetKey(24, key);
                }

                //Check if the Key71 (Ordere quote ID) came in the URL
                int.TryParse(base.Dispatch.EitherField("Key71"), out key);
                // Key71 is stored last, after it has already been used above to find the order.
                if (key > 0)
                    base.Keys.SetKey(71, key);

                #endregion

                #region Top Content Initialisation
                // Get the account number from the keys object
                try
                {
                    // Reads the account key just set above, so this header reflects key 24 after
                    // the request, order and company steps.
                    string accountId = base.Keys.GetKey("account").ToString();

                    // Find the account record
                    FensaTec.Data.Record account = base.FindRecord("Account, vAccount", "acc_accountid=" + accountId);

                    // Unlike OrderQuoteListBase, an empty result is also skipped, leaving phone,
                    // type and companyID unset.
                    if (account != null && account.RecordCount > 0)
                    {
                        // Find the account telephone numbers
                        FensaTec.Data.Record accountPhone = base.FindRecord("Account, vAccountPhone", "PLink_RecordId =" + accountId.ToString() + " and PLink_Type = 'Business'");

                        // Get the telephone number
                        phoneNumber = string.Format("{0} {1} {2}", accountPhone.GetFieldAsString("phon_countrycode"), accountPhone.GetFieldAsString("phon_areacode"), accountPhone.GetFieldAsString("phon_number"));

                        StringBuilder quoteURLBuilder = new StringBuilder();
                        quoteURLBuilder.Append(CRMUrlBuilder.GetCRMActModeClkString(210, null, "T"));
                        quoteURLBuilder.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(base.Dispatch, new int[] { 0, 1, 2 }));
                        quoteURLBuilder.Append("&Key24=");
                        quoteURLBuilder.Append(accountId);

                        // Get the remaining details
                        type = account.GetFieldAsString("acc_type");
                        // This id drives the company lookup below, so the header's company is the
                        // account's company and not necessarily key 1.
                        companyID = account.GetFieldAsString("acc_companyid");
                    }
                }
                catch
                {
                    // if an exception is thrown perform some defaults
                    phoneNumber = string.Empty;
                    // companyID isn't reset here. If the failure came before it was read, it stays
                    // null.
                    type = string.Empty;
                }

                try
                {
                    // Any failure here, for example a missing company, only blanks the company
                    // link and name.
                    FensaTec.Data.Record company = base.FindRecord("Company, vCompany", "comp_companyid=" + companyID);

                    if (company != null)
                    {
                        // Get the details for the company URL.
                        companyURL = string.Format("/{0}/eware.dll/SessionFind?&Act=200&CLk=T&Key0=1&Key1={1}", base.Dispatch.InstallName, companyID);
                        // The company link is built from the account's company id, using the same
                        // SessionFind format as OrderQuoteListBase.
                        companyName = company.GetFieldAsString("comp_name");
                    }
                }
                catch
                {
                    // The header is still added with empty company values, and the account link
                    // and name are passed as null.
                    companyURL = string.Empty;
                    companyName = string.Empty;
                }

                // Add the top content block.
                base.AddTopContent(TopContentBuilder.GetTopContent(base.Dispatch.InstallName, null, null, companyURL, companyName, phoneNumber, type, companyID, TopContentBuilder.EntityType.Company));
                #endregion

                #region Context Setting

                // A missing "T" field makes ToLower throw NullReferenceException. That also
                // happens for a null reference anywhere in the key stage, which is outside any
                // inner catch.
                context = base.Dispatch.EitherField("T").ToLower();
            }
            catch (NullReferenceException)
            {
                // Fallback redirect to the company in the session context, for example
                // "&Act=200&Mode=1&CLk=T&Key0=1&Key1=42".
                StringBuilder sb = new StringBuilder("&Act=200&Mode=1&CLk=T");
                sb.Append("&Key0=1");

                sb.Append("&Key1=");
                string companyId = GetContextInfo("company", "comp_companyid");

                sb.Append(companyId);
                if (!string.IsNullOrEmpty(companyId))
                {
                    base.Dispatch.Redirect(CRMUrlBuilder.GetCRMURL(base.Dispatch, sb.ToString()));
                }
                else
                {
                    // With no company in context, the list is still filtered as an account list.
                    context = "account";
                }
            }
            catch (Exception e)
            {
                // Other exceptions show as errors. context stays empty, so no filter is set, and
                // any setup after the failing step is skipped.
                base.AddError(e.Message);
            }

            // "company" and "account" both filter by the opportunity's primary account under
            // context 24. Only "opportunity" filters by opportunity id.
            if (!string.IsNullOrEmpty(context))
            {
                switch (context)
                {
                    case "account":
                    case "company":
                        base.FilterByField = "oppo_primaryaccountid";
                        base.FilterByContextId = 24;
                        break;
                    case "opportunity":
                        base.FilterByField = "oppo_opportunityid";
                        base.FilterByContextId = 7;
                        break;
                    default:
                        base.AddInfo("You are not in the context of an account or opportunity");
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Passes straight to SOPListCompany, which wraps the build in the account currency swap.
        /// </summary>
        public override void BuildContents()
        {
            base.BuildContents();

        }
        #endregion Constructors
        #region Methods

        /// <summary>
        /// Adds a "New Order" button pointing to RunOrderLaunch in this assembly. Failures are
        /// shown on the page and not thrown.
        /// </summary>
        public override void AddNewButton()
        {
            try
            {
                base.AddUrlButton("New Order",
                        "neworders.gif", base.UrlDotNet(base.ThisDotNetDll, "RunOrderLaunch"));

            }
            catch (Exception e)
            {
                base.AddError(e.Message);
            }
        }
        #endregion Methods


    }
}
namespace MelviRex.Pages
{
    using System;
    using System.Text;
    using MelviRex.Utilities;

    /// <summary>
    /// Quotes version of OrdersListCompany. It finds its quote through Key86 and also carries keys
    /// 4 and 7 through.
    /// </summary>
    public class QuotesListCompany : MelviRex.Pages.SOPListCompany
    {

        #region Variables
        /// <summary>
        /// Holds the same values as in OrdersListCompany and drives the filter switch at the end of
        /// the constructor.
        /// </summary>
        private string context = string.Empty;
        #endregion Variables

        #region Constructors
        /// <summary>
        /// Rebuilds keys from request fields, where a non-numeric or missing value parses as zero
        /// and is skipped. It then builds the company header and sets the filter, all before the
        /// list is built.
        /// </summary>
        public QuotesListCompany()
            : base("Quotes", "QuoteListBox1", "QuoteFilterBox")
        {
            #region Variables
            // Stops the company primary account lookup from replacing the account that was taken
            // from the quote's opportunity.
            bool accountFromQuote = false;

            string companyURL = null;
            string companyName = null;
            string phoneNumber = null;
            string type = null;
            string companyID = null;

            int key;
            #endregion Variables

            try
            {
                #region Keys
                //Check if we have to add the order id
                int.TryParse(base.Dispatch.EitherField("Key0"), out key);

                if (key > 0)
                    base.Keys.SetKey(0, key);

                //Check if we have to add the company ID key
                int.TryParse(base.Dispatch.EitherField("Key1"), out key);

                if (key > 0)
                {
                    base.Keys.SetKey(1, key);
                    // This checks key 0 as set from the request just above. Key7 is only copied
                    // later, so it doesn't affect this test.
                    if (base.Keys.GetKey(0) != 7)
                        base.Keys.SetKey(0, 1); // one means that there is a link from the company record (Key1) to this object

                }
                else
                {   // if company ID not passed in (ie ot in the context
                    // of a company record) then... if we have a quote id,
                    // look it it up and set the associated company id key
                    int.TryParse(base.Dispatch.EitherField("Key86"), out key);
                    // This path runs only without a company key. Quote 86's opportunity then
                    // supplies both the company and the account keys.
                    if (key > 0)
                    {
                        FensaTec.Data.Record quote = base.FindRecord("Quotes, vQuoteOppos", "quot_orderquoteid = " + key.ToString());

                        if (quote != null && quote.RecordCount > 0)
                        {
                            // key is overwritten by the company id, and then by the account id.
                            // Key86 is parsed again from the request further down.
                            key = quote.GetFieldAsInt("oppo_primarycompanyid");
                            base.Keys.SetKey(1, key);

                            // if we did not have a company find it's associated account (which should hopefully be there)
                            // otherwise all the account information like telnumber... will be blank
                            key = quote.GetFieldAsInt("oppo_primaryaccountid");
                            base.Keys.SetKey(24, key);
                            // The Key24 request field still wins below, but no company-based
                            // lookup runs once this is set.
                            accountFromQuote = true;
                        }
                    }
                }

                //Check if we have to add the OpportunityGroupID or OpportunityID key
                int.TryParse(base.Dispatch.EitherField("Key2"), out key);

                if (key > 0)
                {
                    base.Keys.SetKey(2, key);
                }

                // OpportunityGroupContactID -- Key 4
                int.TryParse(base.Dispatch.EitherField("Key4"), out key);
                // Keys 4 and 7 are copied only when positive. Zero or missing values leave
                // existing keys untouched.
                if (key > 0)
                    base.Keys.SetKey(4, key);

                //Check if we have to add the Key7 key
                int.TryParse(base.Dispatch.EitherField("Key7"), out key);

                if (key > 0)
                    base.Keys.SetKey(7, key);

                //Check if the Key24 or AccountID
                int.TryParse(base.Dispatch.EitherField("Key24"), out key);

                // The account key comes from Key24 if given, otherwise from the quote, otherwise
                // from the company's primary account.
                if (key > 0)
                    base.Keys.SetKey(24, key);
                else if (!accountFromQuote)
                {
                    // Uses the Key1 request field, so with no company key this looks up company id
                    // 0.
                    int.TryParse(base.Dispatch.EitherField("Key1"), out key);
                    FensaTec.Data.Record company = base.FindRecord("Company, vCompany", "comp_companyid=" + key.ToString());
                    key = company.GetFieldAsInt("comp_primaryaccountid");
                    base.Keys.SetKey(24, key);
                }

                //Check if the Key86 (Order Quote ID) came in the URL
                int.TryParse(base.Dispatch.EitherField("Key86"), out key);
                // Key86 is stored only after the quote lookup above has used it.
                if (key > 0)
                    base.Keys.SetKey(86, key);

                #endregion

                #region Top Content Initialisation
                // Get the account number from the keys object
                try
                {
                    // Reads key 24 as resolved above. A null key throws inside this try and blanks
                    // the phone and type.
                    string accountId = base.Keys.GetKey("account").ToString();

                    // Find the account record
                    FensaTec.Data.Record account = base.FindRecord("Account, vAccount", "acc_accountid=" + accountId);

                    if (account != null && account.RecordCount > 0)
                    {
                        // Find the account telephone numbers
                        FensaTec.Data.Record accountPhone = base.FindRecord("Account, vAccountPhone", "PLink_RecordId =" + accountId.ToString() + " and PLink_Type = 'Business'");

                        StringBuilder newQuoteURLBuilder = new StringBuilder("&Act=210&Mode=1&CLk=T&T=new&NormalRec=Y&Key0=4&Key4=");
                        newQuoteURLBuilder.Append(base.CurrentUser.UserId);
                        newQuoteURLBuilder.Append("&Key24=");
                        newQuoteURLBuilder.Append(accountId);

                        // Get the telephone number
                        phoneNumber = string.Format("{0} {1} {2}", accountPhone.GetFieldAsString("phon_countrycode"), accountPhone.GetFieldAsString("phon_areacode"), accountPhone.GetFieldAsString("phon_number"));

                        // Get the remaining details
                        type = account.GetFieldAsString("acc_type");
                        // The header company comes from this account field, not from key 1.
                        companyID = account.GetFieldAsString("acc_companyid");
                    }
                }
                catch
                {
                    // if an exception is thrown perform some defaults
                    phoneNumber = string.Empty;
                    type = string.Empty;
                }

                try
                {
                    // A null companyID from a failed account stage is caught below like any other
                    // lookup failure.
                    FensaTec.Data.Record company = base.FindRecord("Company, vCompany", "comp_companyid=" + companyID);

                    if (company != null)
                    {
                        // Get the details for the company URL.
                        companyURL = string.Format("/{0}/eware.dll/SessionFind?&Act=200&CLk=T&Key0=1&Key1={1}", base.Dispatch.InstallName, companyID);
                        // The company link uses the same SessionFind format with Key0=1 and Key1
                        // set to this id.
                        companyName = company.GetFieldAsString("comp_name");
                    }
                }
                catch
                {
                    companyURL = string.Empty;
                    companyName = string.Empty;
                }

                // Add the top content block.
                base.AddTopContent(TopContentBuilder.GetTopContent(base.Dispatch.InstallName, null, null, companyURL, companyName, phoneNumber, type, companyID, TopContentBuilder.EntityType.Company));
                #endregion

                #region Context Setting

                // If there is no "T" field, the null result makes ToLower throw
                // NullReferenceException and the redirect fallback runs.
                context = base.Dispatch.EitherField("T").ToLower();
            }
            catch (NullReferenceException)
            {
                // Redirects to the session's current company, or falls back to the account context
                // if there is none.
                StringBuilder sb = new StringBuilder("&Act=200&Mode=1&CLk=T");
                sb.Append("&Key0=1");

                sb.Append("&Key1=");
                string companyId = GetContextInfo("company", "comp_companyid");

                sb.Append(companyId);
                if (!string.IsNullOrEmpty(companyId))
                {
                    base.Dispatch.Redirect(CRMUrlBuilder.GetCRMURL(base.Dispatch, sb.ToString()));
                }
                else
                {
                    context = "account";
                }
            }
            catch (Exception e)
            {
                // The error is shown on the page and context stays empty, so the switch below sets
                // no filter.
                base.AddError(e.Message);
            }

            // The mapping is the same as OrdersListCompany: account and company filter by primary
            // account under 24, and opportunity by opportunity id under 7.
            if (!string.IsNullOrEmpty(context))
            {
                switch (context)
                {
                    case "account":
                    case "company":
                        base.FilterByField = "oppo_primaryaccountid";
                        base.FilterByContextId = 24;
                        break;
                    case "opportunity":
                        base.FilterByField = "oppo_opportunityid";
                        base.FilterByContextId = 7;
                        break;
                    default:
                        base.AddInfo("You are not in the context of an account or opportunity");
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Delegates to SOPListCompany so that the list renders in the account's currency.
        /// </summary>
        public override void BuildContents()
        {
            base.BuildContents();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds a "New Quote" button pointing to RunQuoteLaunch in this assembly, and reports any
        /// failure as a page error.
        /// </summary>
        public override void AddNewButton()
        {
            try
            {
                base.AddUrlButton("New Quote",
                        "newquotes.gif", base.UrlDotNet(base.ThisDotNetDll, "RunQuoteLaunch"));


            }
            catch (Exception e)
            {
                base.AddError(e.Message);
            }
        }
        #endregion
    }
}
namespace MelviRex.Pages
{
    using FensaTec.Data;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using MelviRex.Utilities;
    using MelviRex.Framework;

    /// <summary>
    /// Base for the query data pages. It adds tabs and coaching text before the build, and gives
    /// subclasses the schema's query names and a per-user access check.
    /// </summary>
    public abstract class RTDVListBase : FensaTec.WebObject.Web
    {
        #region Abstract Properties
        /// <summary>
        /// HTML text shown in the coaching block. Each subclass supplies its own.
        /// </summary>
        protected abstract string CoachingCaption { get; }
        #endregion Abstract Properties

        #region Methods

        /// <summary>
        /// Passes the caption and the HTML URL root to the block builder. Subclasses can add more
        /// content after calling this.
        /// </summary>
        protected virtual void AddCoachingText()
        {
            base.AddContent(CoachingCaptionBlockBuilder.BuildCoachingCaptionBlock(CoachingCaption, base.HTML.UrlRoot()));
        }

        /// <summary>
        /// Returns the sorted top-level element names from the account's integration schema. It
        /// throws when there is no integration row or the schema text is blank or whitespace.
        /// </summary>
        protected string[] GetRTDVs()
        {
            //Get the RTDVSchema
            int integrationId;
            // A missing or non-numeric integration id parses as 0 and is still queried. It usually
            // ends in the "no integration" exception.
            int.TryParse(base.GetContextInfo("Account", "Acc_intid"), out integrationId);

            QuerySelect qs = base.GetQuery();
            qs.SQLCommand = "SELECT ERPI_RTDSchema FROM ERPIntegrations WHERE ERPI_IntegrationID = " + integrationId;
            qs.ExecuteReader();
            if (qs.Eof())
            {
                throw new Exception("No integration could be found for this Account.");
            }
            string rtdvSchema = qs.FieldValue("ERPI_RTDSchema");
            if (rtdvSchema == null || rtdvSchema.Trim().Length < 1)
            {
                throw new Exception("No integration could be found for this Account.");
            }

            //Load the RTDVSchema into an XmlDocument object
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources such as DTDs referred to by the schema text are
            // not fetched while loading.
            doc.XmlResolver = null;
            doc.LoadXml(rtdvSchema);

            //Set up the XmlNamespaceManager with the default urn
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("mstns", "http://tempuri.org/RTDV.xsd");
            // Only the xsd prefix is used below, and it must map to the XML Schema namespace for
            // the path to match.
            ns.AddNamespace("xsd", "http://www.w3.org/2001/XMLSchema");

            //XPath out all the root nodes in the rtdv schema document.
            XmlNodeList nodes = doc.DocumentElement.SelectNodes("/xsd:schema/xsd:element/@name", ns);
            // The path selects only the name attributes of xsd:element children of the root
            // xsd:schema, so nested elements are left out. A different root gives an empty array.
            List<string> rtdvNames = new List<string>();
            foreach (XmlNode node in nodes)
            {
                // For an attribute node, InnerText is the attribute value, such as the query name.
                rtdvNames.Add(node.InnerText);
            }

            //Sort the items alphatbetically.
            rtdvNames.Sort();

            //return an array of the names.
            return rtdvNames.ToArray();
        }

        /// <summary>
        /// Sets AllowAccessForUser from the user field named by each item. Only a value equal to
        /// "y" in any case grants access. When a lookup fails, currentVal is cleared so that item
        /// is denied access.
        /// </summary>
        protected void DetermineUserAccessOfRTDVs(ref RTDVMetaData[] rtdvs)
        {
            // Reset for each item: it holds either the looked-up value or empty after an error.
            string currentVal = string.Empty;
            foreach (RTDVMetaData item in rtdvs)
            {
                try
                {
                    // Reads the user field that the item names. An error for one item doesn't stop
                    // the others.
                    currentVal = base.GetContextInfo("User", item.AccessControlField);
                }
                catch (Exception error)
                {
                    // The message is prefixed with the field name, for example "SomeField :
                    // message", so the failing item can be identified.
                    base.AddError(string.Format("{0} : {1}", item.AccessControlField, error.Message));
                    currentVal = string.Empty;
                }

                // "Y" or "y" gives true, while "yes", "n", null or empty give false. The items are
                // changed in place; the array reference isn't replaced.
                item.AllowAccessForUser = (string.IsNullOrEmpty(currentVal) || currentVal.ToLower() != "y" ? false : true);
            }
        }
        #endregion Methods

        #region Overriden Methods
        /// <summary>
        /// Order matters: the base setup runs first, then the tabs, then the coaching text, so the
        /// caption follows the tabs.
        /// </summary>
        public override void PreBuildContents()
        {
            base.PreBuildContents();

            base.GetTabs();

            AddCoachingText();
        }
        #endregion Overriden Methods
    }
}
namespace MelviRex.Pages
{
    using FensaTec.Data;
    using System;
    using MelviRex.Framework;
    using MelviRex.Exceptions;
    using MelviRex.Entites;

    /// <summary>
    /// Company version of the query data page. It checks the company and its primary account, then
    /// adds one button for each query the user may open.
    /// </summary>
    public class RTDVListCompany : RTDVListBase
    {
        #region Constants
        /// <summary>
        /// Empty paragraph, added repeatedly after the caption for spacing.
        /// </summary>
        private const string PADDING_STRING = "<p>&nbsp;</p>";
        private const string COACHING_CAPTION =
            "<p>This is the <strong>Sage 200 Accounts Data</strong> screen. If your CRM Company is linked with an Account in Sage 200 Accounts, you will be able to view Accounts data directly.</p>\r\n\t\t\t" +
            "<p>Click on one of the links on the right to view one of the Sage 200 Accounts queries.</p>\r\n\t\t\t" +
            "<p><strong>Note:</strong> You may need to request that your System Administrator grants you access to individual data queries.</p>";

        #endregion Constants

        #region Abstract Properties
        /// <summary>
        /// The fixed coaching HTML defined above.
        /// </summary>
        protected override string CoachingCaption
        {
            get { return COACHING_CAPTION; }
        }
        #endregion Abstract Properties

        #region Overriden Methods
        /// <summary>
        /// Adds the caption through the base, then nine empty paragraphs.
        /// </summary>
        protected override void AddCoachingText()
        {
            base.AddCoachingText();

            for (int count = 0; count < 9; count++)
            {
                base.AddContent(PADDING_STRING);
            }
        }
        #endregion Overriden Methods

        #region Methods
        /// <summary>
        /// Validates step by step and throws DisplayErrorException on the first failure. Every
        /// exception ends as a page error, so nothing is thrown to the caller.
        /// </summary>
        public override void BuildContents()
        {
            // Despite its name, this holds the company id parsed from the context.
            int accountId = int.MinValue;
            Record company = null;
            Record account = null;

            try
            {
                // A missing or non-numeric company id stops the page with "The Company ID Was
                // Invalid".
                if (!int.TryParse(base.GetContextInfo("Company", "Comp_CompanyId"), out accountId))
                {
                    throw new DisplayErrorException("The Company ID Was Invalid");
                }

                company = base.FindRecord("Company, vCompany", "Comp_CompanyId=" + accountId);

                if (company == null || company.Eof())
                {
                    throw new DisplayErrorException("No Company Record Found");
                }

                // The account is found through the company's primary account id, inserted as the
                // object's text.
                account = base.FindRecord("Account, vAccount", "Acc_AccountId=" + company.GetFieldAsObject("Comp_PrimaryAccountId"));

                // Both a null record and an empty result stop the page here.
                if (account == null || account.Eof())
                {
                    throw new DisplayErrorException("No Account Record Found");
                }

                //--Ensure the Company has the Integration Id
                if (company.GetFieldAsInt("comp_intid") < 1 || company.GetFieldAsInt("comp_intforeignid") < 1)
                {
                    company.SetField("comp_intid", account.GetFieldAsInt("acc_intid"));
                    company.SetField("comp_intforeignid", account.GetFieldAsInt("acc_intforeignid"));
                    company.SaveChanges();
                }

                string synchStatus = account.GetFieldAsString("Acc_SynchStatus");
                // Only a status equal to "linked", ignoring case, continues. Otherwise an
                // information message is shown and no buttons are added.
                if (string.IsNullOrEmpty(synchStatus) || !synchStatus.Equals("linked", StringComparison.InvariantCultureIgnoreCase))
                {
                    base.AddInfo("This Account is not linked to Sage 200 Accounts and so this functionality is not available.");
                    return;
                }

                // The account type picks the set of queries. The access check then marks which
                // ones this user may see.
                RTDVMetaData[] rtdvs = AccountFactory.Create(account.GetFieldAsString("Acc_Type")).GetAccountTypeSpecificRTDVs();

                DetermineUserAccessOfRTDVs(ref rtdvs);

                //loop over each item
                foreach (RTDVMetaData acc in rtdvs)
                {
                    // For block "X" the URL is Url("115") followed by "&B=X&OBN=X&T=Company".
                    // Items without access get no button.
                    if (acc.AllowAccessForUser)
                        base.AddUrlButton(acc.DisplayName, "executesummaryreport.gif", string.Format("{0}&B={1}&OBN={1}&T=Company", Url("115"), acc.BlockName));
                }
            }
            catch (Exception e)
            {
                // DisplayErrorException messages such as "No Company Record Found" appear here as
                // page errors.
                base.AddError(e.Message);
            }
        }
        #endregion Methods
    }
}
namespace MelviRex.Pages
{
    /// <summary>
    /// Orders list that relies entirely on CompanyOrderQuoteListBase. It uses OrderListBox2, while
    /// OrdersListCompany uses OrderListBox1.
    /// </summary>
    public class CompanyOrdersList : MelviRex.Pages.CompanyOrderQuoteListBase
    {
        #region Constructors
        public CompanyOrdersList()
            : base("Orders", "OrderListBox2", "OrderFilterBox")
        {
        }
        #endregion Constructors
    }
}
namespace MelviRex.Pages
{
    /// <summary>
    /// Quotes list that relies entirely on CompanyOrderQuoteListBase. It uses QuoteListBox2 with
    /// the same filter box as QuotesListCompany.
    /// </summary>
    public class CompanyQuotesList : MelviRex.Pages.CompanyOrderQuoteListBase
    {
        #region Constructors
        public CompanyQuotesList()
            : base("Quotes", "QuoteListBox2", "QuoteFilterBox")
        {
        }
        #endregion Constructors
    }

}
