using System;
using System.Collections.Generic;
using System.Text;

using FensaTec.WebObject;
using FensaTec.Utils;
using FensaTec.Data;

using MelviRex.Utilities;

namespace MelviRex.Pages
{
    /// <summary>
    /// This is a base class intended to be used with Custom Pages which display
    /// lists of Orders or Quotes. It adds in the breadcrumbs and "top content" with
    /// links back to the right Company or Account and ensures also that the ERP currency 
    /// format for the Company or Account is applied to the amounts.
    /// Typical use would be for a Sales Orders list on an Account where we 
    /// want to format the values according to the ERP currency of the Account itself.
    /// Note that this class does not change the Keyand FilterByField/FilterByContextId
    /// values, it is ok to extend this class and then SetKey into different keys.
    /// </summary>
    public abstract class CompanyOrderQuoteListBase : FensaTec.WebObject.ListPage
    {
        #region Variables
        /// <summary>
        /// {0} receives the key value read from CurrencyKey, which is the company ID by default.
        /// </summary>
        private const string COMPANY_QUERY = "SELECT comp_CurrencyID FROM Company WHERE comp_companyID={0}";
        private const int COMPANY_KEY = 1;
        private const string CURRENCY_FIELD = "comp_CurrencyID";
        /// <summary>
        /// User option 11 is the user setting that BuildContents changes for the length of one page
        /// build.
        /// </summary>
        private const int USER_CURRENCY_OPTION = 11;
        protected Dictionary<int, string> _KeyList;
        #endregion

        #region PropertiesAndPrivateMethods

        /// <summary>
        /// The key list is used to Keys.Set from Dispatch.EitherField()
        /// as happens in CRMExtendedListPageBase. In this way, Context info
        /// is loaded into Keys and thereafter available if the screen header bar is
        /// loaded so that linked items can be displayed.
        /// Numeric Keys with their Dispatch fields are held in a dictionary. 
        /// This particular implementation uses a fixed set of key values to 
        /// determine the amount formatting:
        /// key0 which is relevent to Account context
        /// key1 which is relevent to Company context
        /// key2 which is relevent to Person context
        /// key24 which is relevent to Oppotunity context
        /// key71 which is relevent to Project context.
        /// The protected property would allow a child class to update. Additionally
        /// the class allows for over-riding the FilterByField, FilterByContextID
        /// and Key to screen headers at the same hierarchy as this class. In such 
        /// a case it would be appropriate to extend the protected virtual class function
        /// Initialise() and then over-ride the filter and key appropriately. Adding a 
        /// different key is simply acheived by calling Keys.SetKey(key,value) in the 
        /// child class Initialise.
        /// </summary>
        protected virtual Dictionary<int, string> KeyList
        {
            // Built once on first use; a subclass that overrides this must return a dictionary
            // mapped the same way, from CRM key number to the dispatch field name.
            get
            {
                if (null == _KeyList)
                {
                    _KeyList = new Dictionary<int, string>();
                    _KeyList.Add(0, "Key0");
                    _KeyList.Add(1, "Key1");
                    _KeyList.Add(2, "Key2");
                    _KeyList.Add(24, "Key24");
                    _KeyList.Add(71, "Key71"); 
                }
                return _KeyList;
            }
        }
        
        /// <summary>
        /// Query to find ERP currency ID to apply to the amount formatting.
        /// </summary>
        protected virtual string CurrencyQuery
        {
            get
            {
                return COMPANY_QUERY;
            }
        }

        /// <summary>
        /// The key from which to take the ID in order to construct the query to get currency.
        /// </summary>
        protected virtual int CurrencyKey
        {
            get
            {
                return COMPANY_KEY;
            }
        }

        /// <summary>
        /// The field name to be retrieved from the query that holds the currency ID.
        /// </summary>
        protected virtual string CurrencyIDFieldName
        {
            get
            {
                return CURRENCY_FIELD;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Base class constructor, calls the initialiser, passing the instantiated class, root entity, and listname
        /// We also grab the context information that we're passing in.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="listName"></param>
        /// <param name="filterBoxName"></param>
        public CompanyOrderQuoteListBase(string entityName, string listName, string filterBoxName)
            : base(entityName, listName, filterBoxName)
        {
            // Keys have to be loaded before Initialise, because Initialise reads the company key.
            this.LoadKeys();
            this.Initialise();
        }
        #endregion 

        #region Private Methods

        /// <summary>
        /// Loads the keys which may be used in showing the header bar, as listed in KeyList.
        /// </summary>
        private void LoadKeys()
        {
            try
            {
                int iValue = 0;

                // Get the context information into the Keys so that it will be available later
                // if/when header bars are displayed.
                foreach (KeyValuePair<int, string> keyval in this.KeyList)
                {
                    // A field that is missing or not numeric is read as zero, and the loop goes on
                    // to the next key.
                    int.TryParse(this.Dispatch.EitherField(keyval.Value), out iValue);
                    // Zero and negative values are skipped, so keys left unset keep their earlier
                    // state.
                    if (iValue > 0)
                    {
                        this.Keys.SetKey(keyval.Key, iValue);
                    }
                }
            }
            catch (Exception e)
            {
                this.AddError(e.Message);
            }
        } 
        #endregion

        #region ProtectedCode

        /// <summary>
        /// Initialise the filter, key and build breadcrumbs for the landing page, all overridable.
        /// </summary>
        protected virtual void Initialise()
        {
            string strCompanyURL = string.Empty;
            string strCompanyName = string.Empty;
            string strCompanyPhone = string.Empty;
            string strCompanyType = string.Empty;
            string strCompanyID = null;


            // add Top Content
            try
            {
                //see if the context company has been set...
                try
                {
                    // If the company key is not set, the empty catch below skips the lookup and
                    // the top content is built with empty values.
                    strCompanyID = this.Keys.GetKey("company").ToString();
                    Record recCompany = base.FindRecord("Company, vCompany", "comp_companyid=" + strCompanyID);
                    if (recCompany != null)
                    {
                        // The phone is the company's Business phone, printed as country code, area
                        // code and number separated by spaces.
                        Record rsPhone = FindRecord("vCompanyPhone", string.Format("PLink_RecordId ={0} and PLink_Type = 'Business'", strCompanyID));
                        if (rsPhone != null)
                        {
                            strCompanyPhone = string.Format("{0} {1} {2}", rsPhone.GetFieldAsString("phon_countrycode"), rsPhone.GetFieldAsString("phon_areacode"), rsPhone.GetFieldAsString("phon_number"));
                        }

                        #region URLSetup

                        // This URL is assembled here but never used in the rest of this method.
                        StringBuilder temp = new StringBuilder("&Act=160&Mode=1&CLk=T&T=new&NormalRec=Y");

                        //add the mandatory fields to the default URL
                        temp.Append(CRMUrlBuilder.GetCRMKeyValuesForURL(this.Dispatch, new int[] { 1, 2 }));
                        temp.Append("&Key4=");
                        temp.Append(this.CurrentUser.UserId);
                        temp.Append("&Key0=1");

                        //get the field values to fill out the top content bar
                        //the all important URL to cache link
                        strCompanyID = recCompany.GetFieldAsString("comp_companyid");
                        // Key0=1 opens the company in context, and Key1 holds its ID.
                        strCompanyURL = "/" + this.Dispatch.InstallName + "/eware.dll/SessionFind?&Act=200&CLk=T&Key0=1&Key1=" + strCompanyID;

                        strCompanyName = recCompany.GetFieldAsString("comp_name");
                        strCompanyType = recCompany.GetFieldAsString("comp_type");

                        #endregion
                    }
                }
                catch
                {
                }

                // Build the new topcontent with links back to the Company
                this.AddTopContent(TopContentBuilder.GetTopContent(this.Dispatch.InstallName, 
                    string.Empty, string.Empty, strCompanyURL, strCompanyName, strCompanyPhone, strCompanyType, strCompanyID, TopContentBuilder.EntityType.Company));
            }
            catch (NullReferenceException)
            {
                //redirect the user to the company page if there is a company in the context.
                StringBuilder URL = new StringBuilder("&Act=160&Mode=1&CLk=T");
                URL.Append("&Key0=1");
                URL.Append("&Key1=");
                string ID = base.GetContextInfo("company", "comp_companyid");
                URL.Append(ID);

                if (!string.IsNullOrEmpty(ID))
                {
                    this.Dispatch.Redirect(CRMUrlBuilder.GetCRMURL(this.Dispatch, URL.ToString()));
                }
            }
            catch (Exception e)
            {
                this.AddError(e.Message);
            }
            // Set up the Filter
            base.FilterByField = "oppo_primarycompanyid";
            // Context ID 1 means the filter value is taken from the company in context.
            base.FilterByContextId = 1; // We're Filtering by something in the Company Context. i.e. the Company ID.
        }

        /// <summary>
        /// Sandwich the call to base.BuildContents to temporarily set the user currency if it exists and is valid,
        /// so that the resulting queries will get the amounts formatted according to the currency of this company.
        /// </summary>
        public override void BuildContents()
        {
            int iCurrencyKey = -1;
            int iCurrency = -1;
            string userCurrency = string.Empty;
            bool canChangeUserCurrency = false;

            try
            {
                try
                {
                    // Get the currency key from the context.
                    iCurrencyKey = base.Keys.GetKey(this.CurrencyKey);
                }
                catch
                {
                }

                // A key that is missing or not positive leaves the user's currency as it is.
                if (iCurrencyKey > 0)
                {
                    try
                    {
                        // Query for the ERP currency based on the associated query from 
                        // the over-ridden class...
                        QuerySelect qsBalance = new QuerySelect();
                        qsBalance.SQLCommand = String.Format(this.CurrencyQuery,
                        iCurrencyKey);

                        qsBalance.ExecuteReader();

                        // A missing or non-numeric currency value lands in the catch below and
                        // turns the currency switch off.
                        iCurrency = int.Parse(qsBalance.FieldValue(CurrencyIDFieldName));
                        canChangeUserCurrency = true;
                    }
                    catch
                    {
                        canChangeUserCurrency = false;
                    }
                }

                // Set the Users currency for the page...
                if (canChangeUserCurrency)
                {
                    userCurrency = this.CurrentUser[(Sage.UserOptions)USER_CURRENCY_OPTION];
                    // When the user already uses that currency, the flag is cleared so that
                    // finally does not write it back.
                    int iUserCurrency;
                    if (int.TryParse(userCurrency, out iUserCurrency) && iUserCurrency == iCurrency)
                    {
                        canChangeUserCurrency = false;
                    }
                    else
                    {
                        this.CurrentUser[(Sage.UserOptions)USER_CURRENCY_OPTION] = iCurrency.ToString();
                    }
                }

                // Call the base to build the page with the changed user currency.
                base.BuildContents();
            }
            finally
            {
                // Reset user currency, even in the event of an error from base.BuildContents.
                if (canChangeUserCurrency)
                {
                    // The user's own currency is put back after base.BuildContents, even if
                    // building the page threw.
                    this.CurrentUser[(Sage.UserOptions)USER_CURRENCY_OPTION] = userCurrency;
                }
            }
        }
        #endregion
    }
}
