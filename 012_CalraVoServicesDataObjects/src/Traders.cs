/*
 * Maps inbound change trees (DataChange records whose ChangeList dictionaries are keyed by the
 * string descriptors below) onto ledger traders, together with their contacts, phone numbers,
 * e-mails and addresses. It also builds outbound ERPData snapshots of a trader and of a deletion.
 * CreateOrUpdateAccount drives the inbound path in a fixed order: check prospect quotes, fetch the
 * trader, apply general and type-specific fields, main phones, billing address and people, commit,
 * re-read, then handle shipping and deleted addresses and patch the IDs in the sub-results. A
 * shared `processed` list gathers every descriptor consumed through ProcessData. Derived classes
 * plug in the ledger, trader lookup, contacts and account creation through the abstract members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using log4net;

using MideRio;
using MideRio.Common;
using MideRio.Exceptions.Commercials;
using MideRio.Exceptions.Financials;
using MideRio.Financials;
using MideRio.Integration.CRM;
using MideRio.Payments;
using MideRio.PersistentObjects;
using MideRio.SystemManager;
using MideRio.TradeLedger;
using MideRio.TaxModule;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.ObjectStore;
using Sage.Utils.Validation;
using CalraVo.Services.CardProcessing.Common;
using CalraVo.Services.Framework;

using MideRio.SalesLedger;
using MideRio.PurchaseLedger;
using MideRio.Financials.Views;
using MideRio.SOP;
using MideRio.SOP.Views;
using MideRio.OrderProcessing;
using FilterOperator = Sage.Common.Data.FilterOperator;

namespace CalraVo.Services.DataObjects
{
  /// <summary>
  /// Base for the customer and supplier wrappers. ProcessPeople and ProcessAddress branch on
  /// whether the trader is a MideRio.SalesLedger.Customer, and ProcessPeople treats every other
  /// trader as a MideRio.PurchaseLedger.Supplier, so any new trader type must fit one of those two
  /// casts.
  /// </summary>
  public abstract class Traders : CyraliaDataWrapper
  {
    #region Public Constants (Change Descriptors)

    /// <summary>
    /// Descriptor keys used in two places: they are looked up in inbound ChangeList dictionaries,
    /// and processEntity writes them into outbound ERPData.DataList. Both directions depend on the
    /// exact text, including its case.
    /// </summary>
    public static string CHANGE_ERPDELETED = "ERPDeleted";
    /// <summary>
    /// ProcessDeletion removes any PrimaryKey entry the derived ProcessEntity produced and replaces
    /// it with the delete log's ForeignID.
    /// </summary>
    public static string CHANGE_PRIMARYKEY = "PrimaryKey";
    public static string CHANGE_PRICINGLISTID = "ERPPricingListID";
    /// <summary>
    /// Besides setting the trader name, CreateOrUpdateAccount reads this key as the account
    /// reference it quotes in the prospect-quote currency error.
    /// </summary>
    public static string CHANGE_ACCOUNTNAME = "AccountName";
    public static string CHANGE_ACCOUNTTYPE = "AccountType";
    public static string CHANGE_ACCOUNTBALANCE = "AccountBalance";
    public static string CHANGE_CREDITLIMIT = "CreditLimit";
    public static string CHANGE_ONHOLD = "OnHold";
    public static string CHANGE_TERMSAGREED = "TermsAgreed";
    public static string CHANGE_CURRENCY = "Currency";
    public static string CHANGE_TAXRATE = "TaxRate";
    public static string CHANGE_PAYMENTTERMS = "PaymentTerms";
    public static string CHANGE_ACCOUNTINGTYPE = "AccountingType";
    public static string CHANGE_EARLYSETTLEMENTDISCOUNT = "EarlySettlementDiscount";
    public static string CHANGE_ACCOUNTREFERENCE = "AccountReference";
    public static string CHANGE_SETTLEMENTDAYS = "SettlementDays";
    /// <summary>
    /// The value travels as the integer of TraderPaymentDueFromEnum in both directions: an int cast
    /// outbound, and Convert.ToInt16 plus Enum.ToObject inbound.
    /// </summary>
    public static string CHANGE_PAYMENTTERMSBASIS = "PaymentTermsBase";
    public static string CHANGE_TAXREGISTRATIONNUMBER = "TaxRegistrationNumber";
    /// <summary>
    /// Inbound, this value is parsed as an Int64 primary key for CountryCodeFactory. Outbound,
    /// processEntity writes the country's SYSCountryCode instead.
    /// </summary>
    public static string CHANGE_COUNTRYCODE = "CountryCode";
    public static string CHANGE_ORDERPRIORITY = "OrderPriority";
    public static string CHANGE_SHORTNAME = "ShortName";
    public static string CHANGE_WEBSITE = "WebSite";
    #region Addresses
    /// <summary>
    /// Lowercase because it is compared against DataChange.Entity after ToLower(). An uppercase
    /// value here would never match.
    /// </summary>
    public const string CHANGE_ADDRESSES = "addresses";
    public static string CHANGE_MAINADDRESS = "MainAddress";
    /// <summary>
    /// Entity name of each address entry inside the "addresses" change, and the key of the list of
    /// those entries. ProcessAddress returns null for any entry whose lowercased entity differs.
    /// </summary>
    public const string CHANGE_ADDRESS = "address";
    #endregion
    #region People
    public const string CHANGE_PERSON_PRIMARYPERSON = "PrimaryPerson";
    /// <summary>
    /// Also used as the key holding an address's type text. The address methods test whether that
    /// text contains the exact substrings "Billing" or "Shipping".
    /// </summary>
    public const string CHANGE_PERSON_TYPE = "Type";
    public const string CHANGE_PERSON_COMPANYID = "ComapnyID";
    public const string CHANGE_PERSON_SALUTATION = "Salutation";
    public const string CHANGE_PERSON_FIRSTNAME = "FirstName";
    public const string CHANGE_PERSON_LASTNAME = "LastName";
    public const string CHANGE_PERSON_MIDDLENAME = "MiddleName";
    public const string CHANGE_PERSON_SUFFIX = "Suffix";
    public const string CHANGE_PERSON_GENDER = "Gender";
    public const string CHANGE_PERSON_TITLE = "Title";
    public const string CHANGE_PERSON_TITLECODE = "TitleCode";
    public const string CHANGE_PERSON_DEPARTMENT = "Department";
    public const string CHANGE_PERSON_STATUS = "Status";
    public const string CHANGE_PERSON_SOURCE = "Source";
    public const string CHANGE_PERSON_TERRITORY = "Territory";
    /// <summary>
    /// Has the same text as CHANGE_WEBSITE, so one "WebSite" key serves as both the account-level
    /// website and a person's website, depending on which dictionary it appears in.
    /// </summary>
    public const string CHANGE_PERSON_WEBSITE = "WebSite";
    public const string CHANGE_PERSON_SEGMENTID = "SegmentID";
    public const string CHANGE_PERSON_ACCOUNTID = "AccountID";
    public const string MSG_ENTITYNOTFOUND = "Entity cannot be found.";
    #endregion
    #region Human Interface

    /// <summary>
    /// These lowercase values are compared with lowercased entity names, or used directly as
    /// dictionary keys, when walking people, phone and e-mail subtrees.
    /// </summary>
    public const string CHANGE_PEOPLE = "people";
    public const string CHANGE_PERSON = "person";
    public const string CHANGE_EMAILS = "emails";
    public const string CHANGE_EMAIL = "email";
    public const string CHANGE_PHONES = "phones";
    public const string CHANGE_PHONE = "phone";
    /// <summary>
    /// The phone and e-mail type key are the same "type" text. GetTraderContactValues maps its
    /// value ("business", "fax", "mobile", "email") to a contact value collection.
    /// </summary>
    public const string CHANGE_PHONE_TYPE = "type";
    public const string CHANGE_PHONE_COUNTRYCODE = "countrycode";
    public const string CHANGE_PHONE_AREACODE = "areacode";
    public const string CHANGE_PHONE_NUMBER = "number";
    public const string CHANGE_PHONE_SEGMENTID = "segmentid";
    public const string CHANGE_EMAIL_TYPE = "type";
    public const string CHANGE_EMAIL_EMAILADDRESS = "emailaddress";
    public const string CHANGE_EMAIL_SEGMENTID = "segmentid";
    #endregion

    #endregion
    #region Private Constants

    /// <summary>
    /// Sentinel trader name. When a trader carries this name, processEntity omits its main phone,
    /// fax and address, and sends empty phone and address lists.
    /// </summary>
    internal const string DELETED_ACCOUNT_NAME = "$$$DummyName$$$";
    /// <summary>
    /// GetAddressData rewrites an incoming country of "UK" (compared case-insensitively after
    /// ToUpper) to "GB" before the country code lookup.
    /// </summary>
    private const string COUNTRY_UK = "UK";
    private const string COUNTRY_GB = "GB";
    /// <summary>
    /// Message of the placeholder result that ProcessBillingAddress creates for each non-billing
    /// address. CreateOrUpdateAccount checks for this text so those results keep ERPID "0" instead
    /// of taking the main address key.
    /// </summary>
    private const string ADDRESS_LINK_CLEARED = "Address processed - link cleared.";

    #endregion
    #region Abstract Properties



    /// <summary>
    /// Entity name reported to the base wrapper. ProcessUpdatedTrader passes the same "Account"
    /// literal to ProcessExtentionFields.
    /// </summary>
    protected override string EntityName
    {
      get { return "Account"; }
    }
    #endregion
    #region Private Methods

    /// <summary>
    /// Picks a contact's value collection from a type string, ignoring case: "business" gives
    /// Telephones, "fax" gives Faxes, "mobile" gives Mobiles and "email" gives Emails. Any other
    /// text returns null, and callers skip the write when that happens. The type string must not be
    /// null, because ToLower is called on it.
    /// </summary>
    private TraderContactValues GetTraderContactValues(TraderContact contact, string  contactValueType)
    {
      TraderContactValues retVal= null;

      switch (contactValueType.ToLower())
      {
        case "business":
          retVal = contact.Telephones;
          break;
        case "fax":
          retVal = contact.Faxes;
          break;
        case "mobile":
          retVal = contact.Mobiles;
          break;
        case "email":
          retVal = contact.Emails;
          break;

        default:
          retVal = null;
          break;
      }

      return retVal;
    }

    /// <summary>
    /// Crucial to check that there are no current prospect quotes for the customer that is being created
    /// if there are then the currency cannot be different as there are limits at which currencies can be changed on a prospect
    /// quote
    /// </summary>
    /// <param name="crmID"></param>
    /// <param name="crmCurrency"></param>
    private bool CheckForProspectQuotes(Int64 crmID, string crmCurrency, string accountRef)
    {
      // Runs one query of on-hold prospect quotes linked to the CRM account. If that query finds
      // nothing, the method returns false. Otherwise it narrows the same query to quotes whose
      // currency differs from crmCurrency and throws when any remain. Example: two on-hold quotes
      // in EUR with crmCurrency "EUR" returns true; if one of them is in USD, the method throws
      // and the message quotes USD.
      bool prospectQuotes = false;
      SOPQuoteCRMProspectViews prospectQuoteDocs = new SOPQuoteCRMProspectViews();
      prospectQuoteDocs.Query.Filters.Add(new Filter("CRMAccount", FilterOperator.Equal, crmID));
      prospectQuoteDocs.Query.Filters.Add(new Filter("CustomerTypeID", FilterOperator.Equal, CustomerAccountTypeEnum.Prospect));
      prospectQuoteDocs.Query.Filters.Add(new Filter("DocumentStatusID", FilterOperator.Equal, DocumentStatusEnum.OnHold));  //we only need to match up with OnHold prospect quotes since that is the default status
      prospectQuoteDocs.Find();
      if (!prospectQuoteDocs.IsEmpty)
      {
        prospectQuotes = true;
        // This filter is appended to the three already on the query, so the second Find returns
        // quotes that meet all four conditions, not only the currency condition.
        prospectQuoteDocs.Query.Filters.Add(new Filter("CurrencyCode", FilterOperator.NotEqual, crmCurrency));
        prospectQuoteDocs.Find();
        SOPQuoteCRMProspectView prospectQuote = prospectQuoteDocs.First;
        if (prospectQuote != null)
        {
          throw new Exception
            (
              String.Format("Account {0} can not be created in Sage 200. The account currency is {1} but there is an existing prospect quote for this account with a currency of {2}.",
                accountRef,
                crmCurrency,
                prospectQuote.CurrencyCode
                )
              );
        }
      }
      return prospectQuotes;
    }

    private void ConvertProspectQuotes(Trader customer, Int64 crmID)
    {
      // because this is a bespoke query, it is cast as a PersistentSOPOrderReturns rather than a Collection
      PersistentSOPOrderReturns prospectQuotes = new PersistentSOPOrderReturns();
      // set up the filter to return only the prospect quotes for this customer
      DbKey customerDBKey = customer.PrimaryKey.GetDbKey();
      // A bulk update: the override sets CustomerDbKey on every stored quote matching the three
      // filters below, in one Update call. CreateOrUpdateAccount calls this only after the trader
      // has been committed and re-read, so the key written is the stored customer key.
      prospectQuotes.UpdateField("CustomerDbKey", customerDBKey, DeltaFieldUpdateType.OverRide);
      prospectQuotes.Query.Filters.Add(new Filter("CRMAccount", FilterOperator.Equal, crmID));
      prospectQuotes.Query.Filters.Add(new Filter("CustomerType", FilterOperator.Equal, CustomerAccountTypeEnum.Prospect));
      prospectQuotes.Query.Filters.Add(new Filter("DocumentStatus", FilterOperator.Equal, DocumentStatusEnum.OnHold));
      prospectQuotes.Update();

    }

    /// <summary>
    /// Builds an AddressData from the named values of one address change. Any value that is missing
    /// becomes an empty string. The country is read only when the system uses segmented addresses;
    /// in that case a missing country falls back to defaultCountryCode, which ProcessAddress passes
    /// in as the trader's country code.
    /// </summary>
    private AddressData GetAddressData(DataChange oAddressChange, CountryCode defaultCountryCode)
    {
      Logger.GetLogger().Debug("Entering method...");

      AddressData oData = new AddressData();

      object temp = null;
      // LocalID holds the primary key of an existing address. Shipping handling treats an empty
      // value or "0" as a new delivery address.
      temp = Utilities.GetNamedValue("LocalID", oAddressChange.ChangeList);
      oData.LocalId = (temp != null ? temp.ToString() : string.Empty);
      temp = Utilities.GetNamedValue("AddressLine1", oAddressChange.ChangeList);
      oData.AddressLine1 = (temp != null ? temp.ToString() : string.Empty);
      temp = Utilities.GetNamedValue("AddressLine2", oAddressChange.ChangeList);
      oData.AddressLine2 = (temp != null ? temp.ToString() : string.Empty);
      temp = Utilities.GetNamedValue("AddressLine3", oAddressChange.ChangeList);
      oData.AddressLine3 = (temp != null ? temp.ToString() : string.Empty);
      temp = Utilities.GetNamedValue("AddressLine4", oAddressChange.ChangeList);
      oData.AddressLine4 = (temp != null ? temp.ToString() : string.Empty);
      temp = Utilities.GetNamedValue("AddressCity", oAddressChange.ChangeList);
      oData.City = (temp != null ? temp.ToString() : string.Empty);
      temp = Utilities.GetNamedValue("AddressState", oAddressChange.ChangeList);
      oData.County = (temp != null ? temp.ToString() : string.Empty);

      // Get segmented address setting
      SystemSetting settings = SystemSettingFactory.Factory.Fetch();

      oData.UseSegmentedAddress = settings.UseSegmentedAddress;

      //// Set country to the default is this is a segmented install
      if (settings.UseSegmentedAddress)
      {
        Logger.GetLogger().Info("Using segmented addresses");

        temp = Utilities.GetNamedValue("AddressCountry", oAddressChange.ChangeList);
        if (temp == null)
        {
          oData.AddressCountryCode = defaultCountryCode;
        }
        else
        {
          // the country code in Sage 200 can be UK instead of GB - UK is the wrong ISO code
          if ((temp != null) && (temp.ToString().ToUpper().Equals(COUNTRY_UK)))
            temp = COUNTRY_GB;

          // Example: an incoming "uk" upper-cases to "UK", is replaced by "GB", and "GB" is then
          // fetched. Any other code is fetched exactly as sent.
          oData.AddressCountryCode = CountryCodeFactory.Factory.Fetch(temp != null ? temp.ToString() : string.Empty);

        }

      }

      // The post code is read last but is used in every case; it does not depend on the
      // segmented-address setting.
      temp = Utilities.GetNamedValue("AddressPostCode", oAddressChange.ChangeList);
      oData.PostCode = (temp != null ? temp.ToString() : string.Empty);

      Logger.GetLogger().Debug("Exiting method...");

      return oData;
    }

    /// <summary>
    /// Overload that records the delete with an empty parent key.
    /// </summary>
    protected void AddDuplicateDeleteLog(string erpID, string deleteMessageType)
    {
      AddDuplicateDeleteLog(erpID, deleteMessageType, string.Empty);
    }

    /// <summary>
    /// Writes a DeleteLog entry so the deletion can be reported later. The entry holds the message
    /// type, the ERP ID as ForeignID, the parent key and an empty oplock. The address code calls
    /// this just before deleting a delivery address, passing the trading account ID as the parent
    /// key.
    /// </summary>
    protected void AddDuplicateDeleteLog(string erpID, string deleteMessageType, string parentKey)
    {
      try
      {
        DeleteLog deleteLog = DeleteLogFactory.Factory.CreateNew();
        deleteLog.EntityName = deleteMessageType;
        deleteLog.ForeignID = erpID;
        deleteLog.ParentKey = parentKey;
        deleteLog.ParentOpLock = string.Empty;
        deleteLog.Update();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }


    /// <summary>
    /// Processes the person details and associates 
    /// with a specific Trader
    /// </summary>
    protected CalraVo.Services.Framework.ERPTransactionResult[] ProcessPeople
      (
      Trader _entity, List<DataChange> changes
      )
    {
      // Applies each "person" change to the trader's contacts and returns one Success result per
      // person processed. The outer loop stops at the first change whose entity is not "people",
      // and the inner loop stops at the first entry that is not "person". Create results carry the
      // person's ForeignID in Message; CreateOrUpdateAccount uses it after the save to find the
      // new contact's key through ContactNamePreMigratedData.
      Logger.Debug(string.Format("CalraVo.Services.DataObjects.Customers.ProcessPeople({0}, {1})", _entity, changes));

      if (_entity == null) throw new ArgumentOutOfRangeException("_entity");
      if (changes == null) throw new ArgumentNullException("changes");

      // The contacts are fetched again for every person (see below), so this first fetch only
      // covers the case of a people change with no person entries.
      MideRio.TradeLedger.TraderContacts contacts = GetTraderContacts(_entity);
      // Lets at most one created person per call fill the trader's unsaved first contact. Every
      // later create adds a new contact.
      bool first = false;
      List<ERPTransactionResult> results = new List<ERPTransactionResult>();

      foreach (DataChange change in changes)
      {
        // This is a break, not a skip: any entries after the first non-people change are ignored,
        // even if they are people changes.
        if (change.Entity.ToLower() != Traders.CHANGE_PEOPLE) break;

        // Each people change must carry a "person" key holding a List<DataChange>. A missing key
        // throws KeyNotFoundException.
        foreach (DataChange detail in ((Dictionary<string, object>)change.ChangeList)["person"] as List<DataChange>)
        {
          if (detail.Entity.ToLower() != Traders.CHANGE_PERSON) 
            break;

          // Re-fetched for each person, so Update and Delete see contacts added by earlier persons
          // in the same call.
          contacts = GetTraderContacts(_entity);

          ERPTransactionResult result = new ERPTransactionResult();
          ERPTransactionResult[] subResults = null;

          switch (detail.ChangeType)
          {
            case ERPTransactionActionEnum.Create:

              TraderContact contact = null;

              if (_entity is MideRio.SalesLedger.Customer)
              {
                // If the trader's first contact has not been saved yet (IsNew), the first created
                // person fills it, instead of adding a second contact next to a blank one.
                if (!first && /*First contact*/ ((MideRio.SalesLedger.Customer)_entity).Contacts.First.IsNew)
                {
                  contact = ((MideRio.SalesLedger.Customer)_entity).Contacts.First;
                  first = true;
                }
                else
                {
                  contact = ((MideRio.SalesLedger.Customer)_entity).Contacts.AddNew((MideRio.SalesLedger.Customer)_entity);
                }
              }

              else
              {
                // Any trader that is not a Customer reaches this branch and is cast to Supplier.
                if (!first && /*First contact*/ ((MideRio.PurchaseLedger.Supplier)_entity).Contacts.First.IsNew)
                {
                  contact = ((MideRio.PurchaseLedger.Supplier)_entity).Contacts.First;
                  first = true;
                }
                else
                {
                  contact = ((MideRio.PurchaseLedger.Supplier)_entity).Contacts.AddNew((MideRio.PurchaseLedger.Supplier)_entity);
                }
              }

              // The person's ForeignID is passed as contactName, and ProcessContactDetails stores
              // it in the contact's ContactNamePreMigratedData field.
              subResults = ProcessContactDetails(_entity, contact, (Dictionary<string, object>)detail.ChangeList, detail.ForeignID);
              // Message holds the ForeignID so the unsaved contact can be matched by that value
              // once the trader has been saved and re-read.
              result.Message = detail.ForeignID;

              break;
            case ERPTransactionActionEnum.Update:
              // Updates and deletes must name the existing contact by LocalID.
              if (string.IsNullOrEmpty(detail.LocalID)) throw new ArgumentOutOfRangeException("LocalID");

              foreach (TraderContact currentContact in contacts)
              {
                // LocalID is converted to a DbKey for comparison. If no contact matches,
                // subResults stays null, but the result below is still reported as Success.
                if (currentContact.PrimaryKey.GetDbKey() == (DbKey)detail.LocalID)
                {
                  subResults = ProcessContactDetails(_entity, currentContact, (Dictionary<string, object>)detail.ChangeList, detail.ForeignID);
                  break;
                }
              }

              break;
            case ERPTransactionActionEnum.Delete:
              if (string.IsNullOrEmpty(detail.LocalID)) throw new ArgumentOutOfRangeException("LocalID");

              TraderContact contactToDelete = null;
              TraderContactRoles rolesOfContactToDelete = null;
              // Computed before the loop changes the collection. A trader's only contact is
              // blanked rather than removed.
              bool onlyContact = contacts.Count == 1;

              foreach (TraderContact currentContact in contacts)
              {
                // This records the default contact, not the target contact. Its only use is the
                // non-null check before roles are moved. The loop breaks at the target contact, so
                // this is set only when the default contact comes before or is the target.
                if (currentContact.IsDefaultContact)
                {
                  contactToDelete = currentContact;
                }
                if (currentContact.PrimaryKey.GetDbKey() == (DbKey)detail.LocalID)
                {
                  try
                  {
                    // The default contact and a sole contact are kept, with their names and values
                    // blanked by ClearContactDetails. Only other contacts are removed.
                    if (currentContact.IsDefaultContact || onlyContact)
                    {
                      ClearContactDetails(currentContact);
                    }
                    else
                    {
                      // The roles are captured before Remove so they can be re-attached to the
                      // default contact afterwards.
                      rolesOfContactToDelete = currentContact.TraderContactRoles;
                      contacts.Remove(currentContact);
                      currentContact.SuppressIsOnlyTraderContactException = true;

                    }

                    break;
                  }
                  catch (Exception ex)
                  {
                    // A failure while clearing or removing is only logged. The loop ends, and the
                    // person's result is still Success.
                    Logger.Error(string.Format("CalraVo.Services.DataObjects.Customers.ProcessPeople({0}, {1}, {2})", _entity, changes, ex.Message));
                    break;

                  }
                }

              }

              // Roles are moved only when a contact was actually removed (so roles were captured)
              // and a default contact was recorded.
              if ((contactToDelete != null) && (rolesOfContactToDelete != null))
              {
                foreach (TraderContactRole rolesToMoveToDefaultContact in rolesOfContactToDelete)
                {
                  bool roleExists = false;

                  foreach (TraderContactRole currentRole in _entity.DefaultTraderContact.TraderContactRoles)
                  {


                    // If the default contact already has the same role, only the preferred flag is
                    // carried over. Otherwise the role is added to the default contact below.
                    if (currentRole.ContactRoleDbKey.Equals(rolesToMoveToDefaultContact.ContactRoleDbKey))
                    {
                      roleExists = true;
                      if (rolesToMoveToDefaultContact.IsPreferredContact)
                      {
                        currentRole.TrySetAsPreferredContactForRole();
                      }
                    }
                  }

                  if (!roleExists)
                    _entity.AddRoleToDefaultContact(rolesToMoveToDefaultContact.ContactRole);

                }
              }

              break;
            default:

              break;

          }


          // Filled for every person, including change types not handled by the switch. Status is
          // always Success here.
          result.Action = detail.ChangeType;
          result.ForeignID = detail.ForeignID;
          result.ERPID = detail.LocalID;
          result.Name = detail.Entity;
          result.Status = ERPTransactionStatusEnum.Success;

          // Phone and e-mail results from ProcessContactDetails are nested under the person's
          // result. CreateOrUpdateAccount later fills in their ERPIDs if they are missing.
          if (subResults != null)
          {
            foreach (ERPTransactionResult subResult in subResults)
              result.AddSubResult(subResult);
          }

          results.Add(result);
        }

      }

      Logger.Debug("CalraVo.Services.DataObjects.Customers.ProcessPeople - Completed.");

      return results.ToArray();
    }

    /// <summary>
    /// Blanks a contact in place, for the delete path of a default or sole contact. It sets a blank
    /// salutation, clears the three names and ContactName, and clears every value in each of the
    /// five value collections. The contact record itself stays.
    /// </summary>
    private void ClearContactDetails(TraderContact oContact)
    {
      oContact.Salutation = SalutationFactory.Factory.FetchWithBlank();
      oContact.ContactName = string.Empty;
      oContact.FirstName = string.Empty;
      oContact.MiddleName = string.Empty;
      oContact.LastName = string.Empty;

      foreach (TraderContactValue Value in oContact.Emails)
      {
        ClearTraderContactValues(Value);
      }

      foreach (TraderContactValue Value in oContact.Faxes)
      {
        ClearTraderContactValues(Value);
      }

      foreach (TraderContactValue Value in oContact.Mobiles)
      {
        ClearTraderContactValues(Value);
      }

      foreach (TraderContactValue Value in oContact.Telephones)
      {
        ClearTraderContactValues(Value);
      }

      foreach (TraderContactValue Value in oContact.Websites)
      {
        ClearTraderContactValues(Value);
      }
    }

    /// <summary>
    /// This methods clears the contact value for the contact value collection.
    /// </summary>
    /// <param name="value">The value of the contact to clear.</param>
    private void ClearTraderContactValues(TraderContactValue value)
    {
      // Clears both the single Value and the three phone parts, so the same reset works for e-mail
      // and website values as well as for numbers.
      value.Value = string.Empty;
      value.ValueAreaCode = string.Empty;
      value.ValueCountryCode = string.Empty;
      value.ValueSubscriberNumber = string.Empty;
    }

    /// <summary>
    /// Processes the phone installation
    /// </summary>
    protected CalraVo.Services.Framework.ERPTransactionResult[] ProcessPhones(TraderContact contact, Dictionary<string, object> details)
    {
      // Writes phone changes onto one contact. The "phones" key must hold a List<DataChange>. For
      // each phone, the value collection is chosen from its "type", and only the first preferred
      // value in that collection is written. A result is produced only when a preferred value
      // exists; an unknown type or a collection with no preferred value yields no result.
      Logger.Debug(string.Format("CalraVo.Services.DataObjects.Traders.ProcessPhones({0}, {1})", contact, details));

      List<ERPTransactionResult> lstResults = new List<ERPTransactionResult>();
      object temp = null;

      //Multiple phone numbers can be changed in a single request, check for this
      foreach (DataChange oPhonesChange in details[CHANGE_PHONES] as List<DataChange>)
      {
        // Entries of any other entity are logged and skipped. Unlike the people loop, this does
        // not stop the outer loop.
        if (oPhonesChange.Entity.ToLower() != CHANGE_PHONES)
        {
          Logger.Warn(string.Format("Unexpected Entity type \"{0}\" specified where type expected was {1}.",
            oPhonesChange.Entity.ToLower(), CHANGE_PHONES));
          continue;
        }

        foreach (DataChange phoneDetails in ((Dictionary<string, object>)oPhonesChange.ChangeList)[CHANGE_PHONE] as List<DataChange>)
        {
          // A None change ends the phone loop for the current phones entry. The remaining phones
          // in that entry are not processed.
          if (phoneDetails.ChangeType == ERPTransactionActionEnum.None)
          {
            Logger.Warn(string.Format("Unexpected Change type \"{0}\" specified.", phoneDetails.ChangeType));
            break;
          }
          
          // Get phone numbers from CRM and update ERP
          string number = string.Empty;
          // A Delete leaves these three parts empty, so the preferred number is blanked.
          string areaCode = string.Empty;
          string countryCode = string.Empty;

          //If this is a delete operation ignore the contents as they may well be invalid
          if (phoneDetails.ChangeType != ERPTransactionActionEnum.Delete)
          {
            // Initialise values
            temp = Utilities.GetNamedValue(CHANGE_PHONE_COUNTRYCODE, phoneDetails.ChangeList);
            countryCode = (temp != null ? temp.ToString() : string.Empty);

            temp = Utilities.GetNamedValue(CHANGE_PHONE_AREACODE, phoneDetails.ChangeList);
            // A space is prefixed and then removed by Trim below, so it never reaches the stored
            // value. Example: area code "020" becomes " 020" and is stored as "020".
            areaCode = (temp != null ? " " + temp.ToString() : string.Empty);

            temp = Utilities.GetNamedValue(CHANGE_PHONE_NUMBER, phoneDetails.ChangeList);
            number = (temp != null ? " " + temp.ToString() : string.Empty);

            // Trim each field
            countryCode = countryCode.Trim();
            // Trimming also strips surrounding spaces from the incoming values. Example: a number
            // of " 123 456 " is stored as "123 456".
            areaCode = areaCode.Trim();
            number = number.Trim();
          }

          // The "type" key is read with the indexer, so every phone, including a delete, must
          // carry it or KeyNotFoundException is thrown.
          TraderContactValues contactValues = GetTraderContactValues(contact, ((Dictionary<string, object>)phoneDetails.ChangeList)[CHANGE_PHONE_TYPE].ToString());

          if (contactValues != null)
          {
            // Only the first preferred value is changed. Any other values in the same collection
            // keep their content.
            foreach (TraderContactValue item in contactValues)
            {
              if (item.IsPreferredValue)
              {
                item.ValueCountryCode = countryCode;
                item.ValueAreaCode = areaCode;
                item.ValueSubscriberNumber = number;

                // Do the return object stuff
                ERPTransactionResult _return = new ERPTransactionResult();
                _return.Action = phoneDetails.ChangeType;
                _return.ForeignID = phoneDetails.ForeignID;
                // For a new phone, LocalID may be empty. CreateOrUpdateAccount then sets ERPID to
                // the preferred value's key, using Message to find the collection again.
                _return.ERPID = phoneDetails.LocalID;
                // The lowercased type is stored in Message because CreateOrUpdateAccount passes it
                // back to GetTraderContactValues to locate the preferred value.
                _return.Message = ((Dictionary<string, object>)phoneDetails.ChangeList)[CHANGE_PHONE_TYPE].ToString().ToLower();
                _return.Name = phoneDetails.Entity;
                _return.Status = ERPTransactionStatusEnum.Success;
                lstResults.Add(_return);
                break;
              }
            }
          }
        }
      }

      {
        ERPTransactionResult[] retVal = lstResults.ToArray();
        Logger.Debug("CalraVo.Services.DataObjects.Traders.ProcessPhones complete.");
        return retVal;
      }
    }

    /// <summary>
    /// Process the different data change for the email address.
    /// </summary>
    /// <param name="details">The email or list of emails to be processed.</param>
    protected CalraVo.Services.Framework.ERPTransactionResult[] ProcessEmails(TraderContact contact, Dictionary<string, object> details)
    {
      // Writes e-mail changes onto one contact's first preferred e-mail value. A change whose type
      // key is present but not "business" is skipped. A change with no type key is treated as
      // business. Any exception is logged and rethrown, wrapped with an "Error processesing
      // emails" message.
      Logger.Debug(string.Format("CalraVo.Services.DataObjects.Traders.ProcessEmails({0}, {1})", contact, details));

      try
      {
        List<ERPTransactionResult> lstResults = new List<ERPTransactionResult>();
        string sEmailAddress = string.Empty;

        //Multiple emails can be changed in a single request, check for this.
        foreach (DataChange emailChange in details[CHANGE_EMAILS] as List<DataChange>)
        {
          // Entries of any other entity are logged and skipped. Later entries are still processed.
          if (emailChange.Entity.ToLower() != Traders.CHANGE_EMAILS)
          {
            Logger.Warn(string.Format("Unexpected Entity type \"{0}\" specified where type expected was {1}.",
              emailChange.Entity.ToLower(), Traders.CHANGE_EMAILS));
            continue;

          }

          foreach (DataChange emailDetails in ((Dictionary<string, object>)emailChange.ChangeList)[CHANGE_EMAIL] as List<DataChange>)
          {
            // A None change stops this e-mail entry's loop. Later e-mails in the same entry are
            // not applied.
            if (emailDetails.ChangeType == ERPTransactionActionEnum.None)
            {
              Logger.Warn(string.Format("Unexpected Change type \"{0}\" specified.", emailDetails.ChangeType));
              break;
            }

            //Only write back the business email addresses, if the email is NOT a business email then ignore it.
            if (((Dictionary<string, object>)emailDetails.ChangeList).ContainsKey(Traders.CHANGE_EMAIL_TYPE) && 
              ((Dictionary<string, object>)emailDetails.ChangeList)[Traders.CHANGE_EMAIL_TYPE].ToString().ToLower() != "business")
            {
              // Mobile, personal or other typed e-mails are logged and left unchanged. The loop
              // then continues with the next e-mail.
              Logger.Warn(string.Format("Ignoring Email type \"{0}\".", ((Dictionary<string, object>)emailDetails.ChangeList)[Traders.CHANGE_EMAIL_TYPE]));
              continue;
            }

            // Reset for every e-mail, so a Delete, or any change type other than Create or Update,
            // writes an empty address to the preferred value.
            sEmailAddress = string.Empty;
            switch (emailDetails.ChangeType)
            {
              case ERPTransactionActionEnum.Delete:
                sEmailAddress = string.Empty;
                break;
              case ERPTransactionActionEnum.Create:
              case ERPTransactionActionEnum.Update:
                try
                {
                  // A missing emailaddress key gives null here, so a create or update without an
                  // address also blanks the stored value.
                  object temp = Utilities.GetNamedValue(CHANGE_EMAIL_EMAILADDRESS, emailDetails.ChangeList);
                  sEmailAddress = (temp != null ? temp.ToString() : string.Empty);

                }
                catch (Exception ex)
                {
                  Logger.Error(CHANGE_EMAIL_EMAILADDRESS);
                  throw ex;
                }
                break;
            }

            // If the contact has no preferred e-mail value, nothing is written and no result is
            // produced for this e-mail.
            foreach (TraderContactValue value in contact.Emails)
            {
              if (value.IsPreferredValue)
              {
                value.Value = sEmailAddress;

                // Do the return object stuff
                ERPTransactionResult _return = new ERPTransactionResult();
                _return.Action = emailDetails.ChangeType;
                _return.ForeignID = emailDetails.ForeignID;
                _return.ERPID = emailDetails.LocalID;
                // Message holds the entity text, not a type. CreateOrUpdateAccount passes it to
                // GetTraderContactValues, which maps an entity of "email" to the Emails
                // collection.
                _return.Message = emailDetails.Entity;
                _return.Name = emailDetails.Entity;
                _return.Status = ERPTransactionStatusEnum.Success;

                lstResults.Add(_return);
                break;
              }
            }
          }
        }

        ERPTransactionResult[] retVal = lstResults.ToArray();
        Logger.Debug("CalraVo.Services.DataObjects.Traders.ProcessEmails complete.");

        return retVal;
      }
      catch (Exception ex)
      {
        string msg = string.Format("Error processesing emails: {0}.", ex.Message);
        Logger.Error(msg, ex);

        throw new Exception(msg, ex);
      }
    }

    /// <summary>
    /// Process the details of the person which is supplied in the XML.
    /// </summary>
    protected CalraVo.Services.Framework.ERPTransactionResult[] ProcessContactDetails(Trader _entity, TraderContact contact, Dictionary<string, object> details, string contactName)
    {
      // Copies one person's values onto a contact. Missing names overwrite the existing ones with
      // empty strings, while a salutation code that finds nothing leaves the current salutation.
      // It also stores contactName in the ContactNamePreMigratedData field, which
      // CreateOrUpdateAccount later uses to find the saved contact. Phones and e-mails are
      // processed only when their keys are present, and their results are returned.
      List<ERPTransactionResult> lstResults = new List<ERPTransactionResult>();

      // Update all the values of the contact
      // Salutation
      object temp = null;

      temp = Utilities.GetNamedValue(Traders.CHANGE_PERSON_SALUTATION, details);
      // A missing salutation is looked up as an empty code. If that lookup returns null, the
      // assignment below is skipped.
      if (temp == null) temp = string.Empty;
      Salutation newSalutation = SalutationFactory.Factory.FetchWithSalutationCode(temp.ToString());
      if (newSalutation != null)
        contact.Salutation = newSalutation;

      // First Name
      temp = Utilities.GetNamedValue(Traders.CHANGE_PERSON_FIRSTNAME, details);
      // A person change without FirstName clears the first name; it does not keep the old one.
      // MiddleName and LastName behave the same way.
      contact.FirstName = (temp != null ? temp.ToString() : string.Empty);

      // Middle Name
      temp = Utilities.GetNamedValue(Traders.CHANGE_PERSON_MIDDLENAME, details);
      contact.MiddleName = (temp != null ? temp.ToString() : string.Empty);

      // Last Name
      temp = Utilities.GetNamedValue(Traders.CHANGE_PERSON_LASTNAME, details);
      contact.LastName = (temp != null ? temp.ToString() : string.Empty);

      // set up the contact name pre-migrated data to be the foreign key
      ((BusinessObject)contact).Fields["ContactNamePreMigratedData"].Value = contactName;

      // Now process any phone numbers that exist in the current contact
      ERPTransactionResult[] oResults;
      // The phone and e-mail helpers read their own keys from the same dictionary, so they must
      // only be called when those keys exist.
      if (details.ContainsKey(Traders.CHANGE_PHONES))
      {
        oResults = ProcessPhones(contact, details);
        lstResults.AddRange(oResults);
      }

      // Now process the Emails
      ERPTransactionResult[] eResults;
      if (details.ContainsKey(CHANGE_EMAILS))
      {
        eResults = ProcessEmails(contact, details);
        lstResults.AddRange(eResults);
      }

      //set the default contact as specified
      temp = Utilities.GetNamedValue(CHANGE_PERSON_PRIMARYPERSON, details);
      // Convert.ToBoolean returns false for a missing (null) value and parses "True" or "False"
      // text. Other text throws FormatException and aborts the person.
      bool primaryPerson = Convert.ToBoolean(temp);
      if (primaryPerson)
      {
        // Done after the phones and e-mails have been applied, so the contact passed as the new
        // default already carries its values.
        _entity.SetDefaultContact(contact);
      }

      // add the website
      if (details.ContainsKey(CHANGE_PERSON_WEBSITE))
      {
        temp = Utilities.GetNamedValue(CHANGE_PERSON_WEBSITE, details);
        if (temp != null)
        {
          // Unlike the phone and e-mail writers, this loop does not stop at the first preferred
          // website value; every preferred value gets the new URL.
          foreach (TraderContactValue value in contact.Websites)
          {
            if (value.IsPreferredValue)
            {
              value.Value = temp.ToString();
            }
          }
        }
      }

      return lstResults.ToArray();
    }

    /// <summary>
    /// Shared create/update pipeline. The order matters: trader-level fields, main phones, billing
    /// address and people are applied before a single Update and commit. The trader is then
    /// re-read, because shipping and deleted addresses need the saved trader and main address.
    /// Finally, results that were built before keys existed are patched with the real IDs. Any
    /// exception is logged with the name and IDs and rethrown.
    /// </summary>
    protected ERPTransactionResult CreateOrUpdateAccount(DataChange dataChange)
    {
      Logger.Debug(string.Format("CalraVo.Services.DataObjects.Traders.CreateOrUpdateAccount({0})", dataChange));

      // Validate required arguments
      if (dataChange == null)
        throw new ArgumentNullException("dataChange");

      // A create may omit LocalID. An update or delete without one is rejected before any lookup.
      if ((dataChange.ChangeType == ERPTransactionActionEnum.Update || dataChange.ChangeType == ERPTransactionActionEnum.Delete)
        && (String.IsNullOrEmpty(dataChange.LocalID)))
      {
        string msg = "LocalID must be specified on Update or Delete.";
        throw new ArgumentOutOfRangeException(msg, "dataChange.LocalID");
      }

      ERPTransactionResult _return = new ERPTransactionResult();
      List<string> processed = new List<string>();
      bool hasProspectQuotes = false;
      string name = string.Empty;
      try
      {

        // The ChangeList must contain "ForeignID" as something Convert.ToInt64 can parse, and it
        // must contain a Currency entry. A missing key throws, and the error is logged below.
        Int64 nCRMID = Convert.ToInt64(((Dictionary<string, object>)dataChange.ChangeList)["ForeignID"]);
        string sCRMCurrency = Convert.ToString(((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_CURRENCY]);
        string accountRef = string.Empty;
        if (((Dictionary<string, object>)dataChange.ChangeList).ContainsKey(CHANGE_ACCOUNTNAME))
        {
          // The account name is used only as the reference quoted in the prospect-quote currency
          // error.
          accountRef = Convert.ToString(((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_ACCOUNTNAME]);
        }

        // Runs before the trader is fetched, so a prospect quote in a different currency aborts
        // the whole change before any field is touched.
        hasProspectQuotes = CheckForProspectQuotes(nCRMID, sCRMCurrency, accountRef);
        // Process the trader and its general details
        Trader trader = GetTrader(dataChange);
        // Captured so the error log below can name the account even if a later step fails.
        name = trader.Name;
        // Trader-level fields are applied first. ProcessAccount then handles the fields specific
        // to customers or suppliers.
        ProcessUpdatedTrader(dataChange, processed, trader);

        // Get specific Trader type details processed
        ProcessAccount(dataChange, processed, trader);

        // process telephone and fax numbers
        ERPTransactionResult[] phoneResult = null;
        // ProcessData also records "phones" in processed. The value must be a List<DataChange>.
        if (ProcessData(dataChange, processed, CHANGE_PHONES))
        {
          phoneResult = ProcessMainPhones(trader, ((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_PHONES] as List<DataChange>);
        }

        // Process billing addresses
        ERPTransactionResult[] billingAddressResult = null;
        // Only billing entries change the main address here. Other entries get
        // ADDRESS_LINK_CLEARED placeholders, and shipping entries are handled after the save.
        if (ProcessData(dataChange, processed, CHANGE_ADDRESSES))
        {
          billingAddressResult = ProcessBillingAddress(trader, ((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_ADDRESSES] as List<DataChange>);
        }

        // Process People
        ERPTransactionResult[] peopleResult = null;
        if (ProcessData(dataChange, processed, Traders.CHANGE_PEOPLE))
        {
          peopleResult = ProcessPeople(trader, ((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_PEOPLE] as List<DataChange>);
        }

        // Need to update these specific items now to correctly update the main address
        using (PersistentObjectTransaction transaction = new PersistentObjectTransaction())
        {
          // The trader is marked dirty and updated inside the transaction. Commit runs only if
          // Update returns; a throw leaves the using block without committing.
          trader.IsDirty = true;
          trader.Update();
          transaction.Commit();
        }

        _return.Action = dataChange.ChangeType;
        _return.ForeignID = dataChange.ForeignID;
        // The derived key must be numeric text, because it is parsed with Convert.ToInt64 to
        // re-read the trader below.
        _return.ERPID = GetTraderPrimaryKey(trader);
        _return.Message = "Account processed.";
        _return.Name = dataChange.Entity;
        _return.Status = ERPTransactionStatusEnum.Success;

        //  Retrieve the trader once more as the contacts need to be updated.
        trader = GetTrader(Convert.ToInt64(_return.ERPID));
        // A null here means the save reported no error but the trader could not be read back, so
        // the request fails rather than carrying on with stale objects.
        if (trader == null)
        {
          Logger.Error("The trader has been updated without an exception being thrown; but the trader cannot be located in the database");
          throw new InvalidOperationException("Update of Trader Entity failed without data exception");
        }

        // Process Shipping Addresses (can only be done after account has been updated)
        ERPTransactionResult[] shipppingAddressResult = null;
        // ProcessData is called again for the same key, so "addresses" can appear more than once
        // in processed.
        if (ProcessData(dataChange, processed, CHANGE_ADDRESSES))
        {
          shipppingAddressResult = ProcessShippingAddresses(trader, ((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_ADDRESSES] as List<DataChange>);
        }

        // Process Deleted Addresses (can only be done after account has been updated because we use trader.MainAddress)
        ERPTransactionResult[] deletedAddressResult = null;
        if (ProcessData(dataChange, processed, CHANGE_ADDRESSES))
        {
          // Deletes are applied after shipping updates and against the re-read trader, whose
          // MainAddress key identifies a main-address delete.
          deletedAddressResult = ProcessDeletedAddresses(trader, ((Dictionary<string, object>)dataChange.ChangeList)[CHANGE_ADDRESSES] as List<DataChange>);
        }

        // Process the sub results, need to update all subresults with trader's details if not set (mainly for address/contact updates because they are
        // considered sub-entities of trader)
        // main phones
        if (phoneResult != null)
        {
          // Phone ERPIDs are built as "{TradingAccountID}-{type}". A new trader has ID 0 when they
          // are built. Example: ERPID "0-Business" with Message "Business Trader phone processed."
          // becomes "1234-Business" when the saved ERPID is 1234.
          foreach (ERPTransactionResult result in phoneResult)
          {
            // If the result hasn't been set (i.e. front part != trader's ID) then assume error and set it in <front Part>-trader
            if (result.ERPID.Substring(0, 2) == "0-")
            {
              string[] trans = result.Message.Split(" ".ToCharArray());
              result.ERPID = string.Format("{0}-{1}", _return.ERPID, trans[0]);
            }
            _return.AddSubResult(result);
          }
        }
        // main address
        if (billingAddressResult != null && billingAddressResult.Length > 0)
        {
          foreach (ERPTransactionResult result in billingAddressResult)
          {
            // If the result hasn't been set (i.e. front part != trader's ID) then assume error and set it in <front Part>-trader
            if (result.Status == ERPTransactionStatusEnum.Success && result.ERPID == "0" && result.Message != ADDRESS_LINK_CLEARED)
            {
              // Billing results that were built before the main address was saved carry "0". They
              // get the saved main address key, except for the link-cleared placeholders, which
              // keep "0".
              result.ERPID = trader.MainAddress.PrimaryKey.GetDbKey().ToString();
            }
            _return.AddSubResult(result);
          }
        }
        // shipping address
        if (shipppingAddressResult != null && shipppingAddressResult.Length > 0)
        {
          foreach (ERPTransactionResult result in shipppingAddressResult)
          {
            // If the result hasn't been set (i.e. front part != trader's ID) then assume error and set it in <front Part>-trader
            if (result.Status == ERPTransactionStatusEnum.Success && result.ERPID == "0")
            {
              // Same repair for shipping results that still show "0", using the re-read trader's
              // main address key.
              result.ERPID = trader.MainAddress.PrimaryKey.GetDbKey().ToString();
            }
            _return.AddSubResult(result);
          }
        }
        // delete address
        if (deletedAddressResult != null && deletedAddressResult.Length > 0)
        {
          foreach (ERPTransactionResult result in deletedAddressResult)
          {
            // If the result hasn't been set (i.e. front part != trader's ID) then assume error and set it in <front Part>-trader
            if (result.Status == ERPTransactionStatusEnum.Success && result.ERPID == "0")
            {
              result.ERPID = trader.MainAddress.PrimaryKey.GetDbKey().ToString();
            }
            _return.AddSubResult(result);
          }
        }
        // people
        if (peopleResult != null)
        {
          // Fetched after the commit, so contacts created in this call now have keys.
          MideRio.TradeLedger.TraderContacts contacts = GetTraderContacts(trader);

          foreach (ERPTransactionResult result in peopleResult)
          {
            int resultId = 0;
            // A created person's ERPID is empty, or is otherwise not an Int32. It is resolved by
            // finding the contact whose ContactNamePreMigratedData equals the ForeignID that
            // ProcessPeople stored in Message.
            if (string.IsNullOrEmpty(result.ERPID) || !Int32.TryParse(result.ERPID, out resultId))
            {
              foreach (TraderContact contact in contacts)
              {
                if (contact.ContactNamePreMigratedData == result.Message)
                {
                  result.ERPID = contact.PrimaryKey.GetDbKey().ToString();
                  result.Message = "Contact processed.";
                  break;
                }
              }
            }

            // If the sub results haven't been set (i.e. front part != trader's ID) then assume error and set it in <front Part>-trader
            if (result.HasSubResults)
            {
              // Phone and e-mail sub-results without an integer ERPID take the key of the
              // preferred value in their contact. This works only if the parent result's ERPID was
              // resolved above, since the contact is matched by that ERPID.
              foreach (ERPTransactionResult subResult in result.GetSubResults())
              {
                int subResultId = 0;
                if (string.IsNullOrEmpty(subResult.ERPID) || !Int32.TryParse(subResult.ERPID, out subResultId))
                {
                  foreach (TraderContact contact in GetTraderContacts(trader))
                  {
                    if (contact.PrimaryKey.GetDbKey().ToString() == result.ERPID)
                    {
                      TraderContactValues values = GetTraderContactValues(contact, subResult.Message);
                      // A Message that names no known value type leaves the sub-result's ERPID
                      // unchanged.
                      if (values == null)
                        break;
                      foreach (TraderContactValue value in values)
                      {
                        if (value.IsPreferredValue)
                        {
                          subResult.ERPID = value.PrimaryKey.GetDbKey().ToString();
                          break;
                        }
                      }
                      break;
                    }
                  }
                }
              }
            }

            _return.AddSubResult(result);
          }
        }

        // if we were creating an account rather than making an account a customer in Cyralia
        // then any prospect quotes need to be assigned to the newly created customer
        if (hasProspectQuotes)
        {
          // Quotes are reassigned only after the trader and its addresses have been saved. A
          // failure is logged and rethrown, so the caller sees an error even though the account
          // itself was committed.
          try
          {
            ConvertProspectQuotes(trader, nCRMID);
          }
          catch (Exception ex)
          {
            Logger.Error("CalraVo.Services.DataObjects.Traders.CreateOrUpdateAccount - Failed to reassign prospect quotes");
            throw ex;
          }
        }

        Logger.Debug("CalraVo.Services.DataObjects.Traders.CreateOrUpdateAccount - Completed Sucessfully");
      }
      catch (Exception ex)
      {
        // The log names the account with the name read before processing, plus the incoming local
        // and foreign IDs.
        Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Traders.CreateOrUpdateAccount: {0}, Name: {1}, ERPID: {2}, CRMID: {3}", ex.Message, name, dataChange.LocalID, dataChange.ForeignID), ex);
        throw ex;
      }

      return _return;
    }

    /// <summary>
    /// Billing pass over the single "addresses" change. Billing entries go through ProcessAddress.
    /// Every other entry gets a placeholder result: Update action, ERPID "0", ADDRESS_LINK_CLEARED
    /// message and Success, so each address sent is answered. Returns null when the change's entity
    /// is not "addresses".
    /// </summary>
    private ERPTransactionResult[] ProcessBillingAddress(Trader trader, List<DataChange> changes)
    {
      if (trader == null)
        throw new ArgumentNullException("trader");

      if (changes == null)
        throw new ArgumentNullException("changes");

      // The caller passes the list held under "addresses". That list must hold exactly one change;
      // the address entries are nested inside it.
      if (changes.Count != 1)
        throw new ArgumentOutOfRangeException("changes", "The list of data changes must have one and only one change.");

      List<DataChange> oChangeList = new List<DataChange>();
      List<ERPTransactionResult> oResults = new List<ERPTransactionResult>();
      ERPTransactionResult oResult = null;
      DataChange oDataChange = changes[0];

      if (oDataChange.Entity.ToLower() != CHANGE_ADDRESSES)
      {
        return null;
      }

      // The nested entries are read from the "address" key of that single change.
      oChangeList = ((Dictionary<string, object>)oDataChange.ChangeList)[CHANGE_ADDRESS] as List<DataChange>;

      foreach (DataChange oAddressChange in oChangeList)
      {
        // Only process billing addresses

        if ((((Dictionary<string, object>)oAddressChange.ChangeList).ContainsKey(CHANGE_PERSON_TYPE)) &&
          (Convert.ToString(((Dictionary<string, object>)oAddressChange.ChangeList)[CHANGE_PERSON_TYPE])).Contains("Billing"))
        {
          // The type test matches case-sensitively on the substring "Billing", so "billing" falls
          // through to the placeholder.
          oResult = ProcessAddress(trader, oAddressChange);
        }
        else
        {
          oResult = new ERPTransactionResult();
          oResult.Action = ERPTransactionActionEnum.Update;
          oResult.ERPID = "0";
          oResult.Message = ADDRESS_LINK_CLEARED;
          oResult.Name = oAddressChange.Entity;
          oResult.Status = ERPTransactionStatusEnum.Success;
          oResult.ForeignID = oAddressChange.ForeignID;
        }

        if (oResult != null)
          oResults.Add(oResult);

      }
      return oResults.ToArray();
    }

    /// <summary>
    /// Shipping pass, run after the save. Only entries whose type contains "Shipping" go to
    /// ProcessAddress. ProcessAddress creates or updates delivery addresses only for an exact
    /// Customer type; for other traders it returns an Error result.
    /// </summary>
    private ERPTransactionResult[] ProcessShippingAddresses(Trader trader, List<DataChange> changes)
    {
      if (trader == null)
        throw new ArgumentNullException("trader");

      if (changes == null)
        throw new ArgumentNullException("changes");

      if (changes.Count != 1)
        throw new ArgumentOutOfRangeException("changes", "The list of data changes must have one and only one change.");

      List<DataChange> oChangeList = new List<DataChange>();
      List<ERPTransactionResult> oResults = new List<ERPTransactionResult>();
      ERPTransactionResult oResult = null;
      DataChange oDataChange = changes[0];

      if (oDataChange.Entity.ToLower() != CHANGE_ADDRESSES)
      {
        return null;
      }

      oChangeList = ((Dictionary<string, object>)oDataChange.ChangeList)[CHANGE_ADDRESS] as List<DataChange>;

      foreach (DataChange oAddressChange in oChangeList)
      {
        // Only process shipping addresses
        if ((((Dictionary<string, object>)oAddressChange.ChangeList).ContainsKey(CHANGE_PERSON_TYPE)) &&
          (Convert.ToString(((Dictionary<string, object>)oAddressChange.ChangeList)[CHANGE_PERSON_TYPE])).Contains("Shipping"))
        {
          oResult = ProcessAddress(trader, oAddressChange);

          if (oResult != null)
            oResults.Add(oResult);
        }
      }
      return oResults.ToArray();
    }

    /// <summary>
    /// Delete pass, run after the save. Every entry with a Delete change type, whatever its address
    /// type, goes to ProcessAddress. The re-read trader's MainAddress decides whether the main
    /// address is cleared or a delivery address is deleted.
    /// </summary>
    private ERPTransactionResult[] ProcessDeletedAddresses(Trader trader, List<DataChange> changes)
    {
      if (trader == null)
        throw new ArgumentNullException("trader");

      if (changes == null)
        throw new ArgumentNullException("changes");

      if (changes.Count != 1)
        throw new ArgumentOutOfRangeException("changes", "The list of data changes must have one and only one change.");

      List<DataChange> oChangeList = new List<DataChange>();
      List<ERPTransactionResult> oResults = new List<ERPTransactionResult>();
      ERPTransactionResult oResult = null;
      DataChange oDataChange = changes[0];

      if (oDataChange.Entity.ToLower() != CHANGE_ADDRESSES)
      {
        return null;
      }

      oChangeList = ((Dictionary<string, object>)oDataChange.ChangeList)[CHANGE_ADDRESS] as List<DataChange>;

      // Need to attempt deletion before marking anything non-success
      foreach (DataChange oAddressChange in oChangeList)
      {
        // Create and Update entries are ignored here; the billing and shipping passes handle them.
        if (oAddressChange.ChangeType == ERPTransactionActionEnum.Delete)
        {
          oResult = ProcessAddress(trader, oAddressChange);

          if (oResult != null)
            oResults.Add(oResult);
        }
      }
      return oResults.ToArray();
    }

    /// <summary>
    /// Builds an outbound Update snapshot of a trader, keyed by the CHANGE_ descriptors.
    /// TradingAccount, its Currency, DefaultTaxCode and CountryCode are dereferenced, so the trader
    /// must have them. Unless the name is the deleted-account sentinel, the main phone, main fax
    /// and main address are added. The "phones" and "addresses" lists are always added, and may be
    /// empty. Errors are logged and rethrown, wrapped.
    /// </summary>
    protected ERPData processEntity(Trader entity, string token)
    {
      Logger.GetLogger().Debug(string.Format("({0}, {1})", entity, token));

      if (entity == null)
        throw new ArgumentNullException("entity");

      try
      {
        // Build up the standard properties common to all Traders
        ERPData oChanges = new ERPData(token, ERPChangeTypeEnum.Update);
        // The outbound names match the inbound ones, so the other side can send the same keys
        // back.
        oChanges.DataList.Add(CHANGE_ACCOUNTNAME, entity.Name);
        oChanges.DataList.Add(CHANGE_ACCOUNTBALANCE, entity.TradingAccount.Balance);
        oChanges.DataList.Add(CHANGE_CREDITLIMIT, entity.TradingAccount.CreditLimit);
        oChanges.DataList.Add(CHANGE_ONHOLD, entity.OnHold);
        oChanges.DataList.Add(CHANGE_TERMSAGREED, entity.CreditInfo.TermsAgreed);
        oChanges.DataList.Add(CHANGE_CURRENCY, entity.TradingAccount.Currency.CurrencyISOCode.Code);
        oChanges.DataList.Add(CHANGE_TAXRATE, entity.DefaultTaxCode.SYSTaxRate);
        oChanges.DataList.Add(CHANGE_PAYMENTTERMS, entity.PaymentTermsDays);
        oChanges.DataList.Add(CHANGE_EARLYSETTLEMENTDISCOUNT, entity.EarlySettlementDiscountPercent);
        oChanges.DataList.Add(CHANGE_ACCOUNTREFERENCE, entity.Reference);
        oChanges.DataList.Add(CHANGE_SETTLEMENTDAYS, entity.EarlySettlementDiscountDays);
        oChanges.DataList.Add(CHANGE_PAYMENTTERMSBASIS, (int)entity.PaymentTermsBasis);
        oChanges.DataList.Add(CHANGE_TAXREGISTRATIONNUMBER, entity.TaxRegistrationCode);
        oChanges.DataList.Add(CHANGE_COUNTRYCODE, entity.CountryCode.SYSCountryCode);
        oChanges.DataList.Add(CHANGE_ORDERPRIORITY, entity.OrderPriority);
        oChanges.DataList.Add(CHANGE_SHORTNAME, entity.ShortName);
        oChanges.DataList.Add(CHANGE_WEBSITE, entity.MainWebSite);

        List<ERPData> oPhonesList = new List<ERPData>();
        List<ERPData> oAddressesList = new List<ERPData>();

        if (entity.Name != DELETED_ACCOUNT_NAME)
        {

          // Pull out both phone numbers if they exist and setup for sub processing
          if (oChanges.DataList.ContainsKey(Traders.CHANGE_PHONES))
          {
            // Lists already present under these keys would be extended rather than replaced. The
            // key is then removed, so the Add at the end does not throw a duplicate-key exception.
            oPhonesList = oChanges.DataList[Traders.CHANGE_PHONES] as List<ERPData>;
            oChanges.DataList.Remove(Traders.CHANGE_PHONES);
          }

          // Main Phone Number
          ERPData oPhoneNumberData = new ERPData(token, ERPChangeTypeEnum.Update);

          // "Business" and "Fax" are the type values ProcessMainPhones accepts inbound (it
          // compares them after ToLower), so a round trip updates the same fields.
          oPhoneNumberData.DataList.Add("type", "Business");
          oPhoneNumberData.DataList.Add(Traders.CHANGE_PHONE_COUNTRYCODE, entity.MainTelephoneCountryCode);
          oPhoneNumberData.DataList.Add(Traders.CHANGE_PHONE_AREACODE, entity.MainTelephoneAreaCode);
          oPhoneNumberData.DataList.Add(Traders.CHANGE_PHONE_NUMBER, entity.MainTelephoneSubscriberNumber);

          oPhonesList.Add(oPhoneNumberData);

          // Main Fax Number
          oPhoneNumberData = new ERPData(token, ERPChangeTypeEnum.Update);

          oPhoneNumberData.DataList.Add("type", "Fax");
          oPhoneNumberData.DataList.Add(Traders.CHANGE_PHONE_COUNTRYCODE, entity.MainFaxCountryCode);
          oPhoneNumberData.DataList.Add(Traders.CHANGE_PHONE_AREACODE, entity.MainFaxAreaCode);
          oPhoneNumberData.DataList.Add(Traders.CHANGE_PHONE_NUMBER, entity.MainFaxSubscriberNumber);

          oPhonesList.Add(oPhoneNumberData);

          // Pull out addresses if they exist and setup for sub processing
          Address address = new Address();
          if (oChanges.DataList.ContainsKey(Traders.CHANGE_ADDRESSES))
          {
            oAddressesList = oChanges.DataList[Traders.CHANGE_ADDRESSES] as List<ERPData>;
            oChanges.DataList.Remove(Traders.CHANGE_ADDRESSES);
          }

          // The main address is serialised by the Address wrapper using the same token.
          ERPData temp = address.ProcessEntity(entity.MainAddress, token);
          oAddressesList.Add(temp);


        }

        // Add the phone numbers & addresses to the data set.
        oChanges.DataList.Add(CHANGE_PHONES, oPhonesList);
        // Added after the sentinel check, so a deleted account still carries both keys, with empty
        // lists.
        oChanges.DataList.Add(CHANGE_ADDRESSES, oAddressesList);

        Logger.GetLogger().Debug(string.Format("Complete"));

        return oChanges;
      }
      catch (Exception ex)
      {
        Logger.GetLogger().Error(ex.Message, ex);
        throw new Exception(ex.Message, ex);
      }
    }

    /// <summary>
    /// Processes the deletion of a trader.
    /// </summary>
    /// <param name="deletion">The deleteLog to process.</param>
    /// <returns>The "dummied" trader that will trigger an delete.</returns>
    protected override ERPData ProcessDeletion(DeleteLog deletion)
    {
      // Turns a delete log entry into an outbound change. It builds a snapshot of a blank trader,
      // using the logged oplock as its identity, then sets PrimaryKey to the logged ForeignID and
      // adds an ERPDeleted marker. Example: ForeignID "57" gives ERPDeleted "Y-57".
      string method = "CalraVo.Services.DataObjects.Traders.ProcessDeletion";

      Logger.GetLogger().Debug(string.Format("{0}({1})", method, deletion));

      // Validate arguments
      if (deletion == null)
        throw new ArgumentNullException("deletion", "Cannot process Null Delete Log entry");


      try
      {
        // Set the dummy's oplock to the one specified in the delete log and then process the entity.
        string oplock = ConversionHelper.ByteArrayToString(deletion.OpLock);

        Object oEntity = GetNewTrader();
        // The third argument asks the derived ProcessEntity for a deletion snapshot.
        ERPData oSyncRequest = ProcessEntity(oEntity, oplock, true);

        Object temp;
        // Any PrimaryKey from the blank trader is removed first, because Dictionary.Add throws on
        // a duplicate key.
        oSyncRequest.DataList.TryGetValue(Traders.CHANGE_PRIMARYKEY, out temp);

        if (temp != null)
        {
          oSyncRequest.DataList.Remove(Traders.CHANGE_PRIMARYKEY);
        }

        oSyncRequest.DataList.Add(Traders.CHANGE_PRIMARYKEY, deletion.ForeignID);
        oSyncRequest.DataList.Add(Traders.CHANGE_ERPDELETED, string.Format("{0}-{1}", "Y", deletion.ForeignID));

        Logger.GetLogger().Debug(string.Format("{0} complete.", method));

        return oSyncRequest;
      }
      catch (Exception ex)
      {
        string message = string.Format("Exception in {0}: {1}", method, ex.Message);
        Logger.Error(message);
        throw new Exception(message, ex);
      }
    }

    /// <summary>
    /// Checks to see if the detailsToCreate contains the details of
    /// the process being currently requested
    /// </summary>
    /// <param name="detailsToCreate">The details supplied from the XML</param>
    /// <param name="processed">List of strings containing the types already processed</param>
    /// <param name="FieldToProcess">The name of the requested field to process</param>
    protected bool ProcessData(DataChange detailsToCreate, List<string> processed, string FieldToProcess)
    {
      // Returns true when the change carries the field, and records the field in processed as a
      // side effect. Each call that succeeds adds another entry, so processed can hold duplicates.
      bool ProcessMainPhones = false;

      if (detailsToCreate.ChangeList.ContainsKey(FieldToProcess))
      {
        processed.Add(FieldToProcess);
        ProcessMainPhones = true;
      }

      return ProcessMainPhones;
    }

    /// <summary>
    /// Inserts/Updates/Deletes the Addresses - THis should only be call from the base 
    /// class of Trader.
    /// </summary>
    protected ERPTransactionResult[] ProcessAddresses(Trader trader, List<DataChange> changes)
    {
      // Single-pass variant of the three address passes: every entry of the one "addresses" change
      // goes to ProcessAddress, in list order. The same validation applies: non-null arguments,
      // exactly one change, and null when the entity is not "addresses".
      if (trader == null)
        throw new ArgumentNullException("trader");

      if (changes == null)
        throw new ArgumentNullException("changes");

      if (changes.Count != 1)
        throw new ArgumentOutOfRangeException("changes", "The list of data changes must have one and only one change.");

      List<DataChange> oChangeList = new List<DataChange>();
      List<ERPTransactionResult> oResults = new List<ERPTransactionResult>();
      ERPTransactionResult oResult = null;
      DataChange oDataChange = changes[0];

      if (oDataChange.Entity.ToLower() != CHANGE_ADDRESSES)
      {
        return null;
      }

      oChangeList = ((Dictionary<string, object>)oDataChange.ChangeList)[CHANGE_ADDRESS] as List<DataChange>;

      foreach (DataChange oAddressChange in oChangeList)
      {
        oResult = ProcessAddress(trader, oAddressChange);

        if (oResult != null)
          oResults.Add(oResult);

      }
      return oResults.ToArray();
    }

    protected ERPTransactionResult ProcessAddress(Trader trader, DataChange oAddressChange)
    {
      // Handles one address entry and returns its result, or null when the entity is not
      // "address". Create and Update branch on the type: billing updates the main address;
      // shipping on an exact Customer creates or updates a delivery address; anything else returns
      // an Error result. Delete clears the main address when the LocalID is the main address key;
      // otherwise, on a Customer, it deletes the matching delivery address. Errors are logged and
      // rethrown, wrapped.
      Logger.GetLogger().Debug(string.Format("({0})", oAddressChange));

      if (trader == null)
        throw new ArgumentNullException("trader");

      if (oAddressChange == null)
        throw new ArgumentNullException("oAddressChange");

      ERPTransactionResult _result = new ERPTransactionResult();

      try
      {
        // Check that this is an ADDRESS
        if (oAddressChange.Entity.ToLower() != CHANGE_ADDRESS)
        {
          return null;
        }

        switch (oAddressChange.ChangeType)
        {

          case ERPTransactionActionEnum.Create:
          case ERPTransactionActionEnum.Update:

            // Create an object containing the address data
            AddressData addressData = GetAddressData(oAddressChange, trader.CountryCode);

            // Only process billing addresses
            if ((((Dictionary<string, object>)oAddressChange.ChangeList).ContainsKey(CHANGE_PERSON_TYPE)) &&
              (Convert.ToString(((Dictionary<string, object>)oAddressChange.ChangeList)[CHANGE_PERSON_TYPE])).Contains("Billing"))
            {
              UpdateBillingAddress(ref trader, addressData, ref _result, oAddressChange);
            }
            else if ((((Dictionary<string, object>)oAddressChange.ChangeList).ContainsKey(CHANGE_PERSON_TYPE)) &&
            (Convert.ToString(((Dictionary<string, object>)oAddressChange.ChangeList)[CHANGE_PERSON_TYPE])).Contains("Shipping")
            && trader.GetType() == typeof(MideRio.SalesLedger.Customer)
            )
            {
              Logger.GetLogger().Info("Processing shipping address");

              bool isValidAddress = true;
              CustDeliveryAddress custDeliveryAddress = new CustDeliveryAddress();
              // Missing LocalID, or "0", means a new delivery address. It gets a description that
              // is unique for this customer.
              if (String.IsNullOrEmpty(addressData.LocalId) || addressData.LocalId == "0")
              {
                CreateShippingAddress(trader, addressData, ref custDeliveryAddress);
              }
              else
              {
                UpdateShippingAddress(trader, addressData, ref _result, oAddressChange, ref custDeliveryAddress, ref isValidAddress);
              }

              // CreateShippingAddress does not change this flag, so it is false only when
              // UpdateShippingAddress could not find the address.
              if (isValidAddress)
              {
                custDeliveryAddress.Customer = (MideRio.SalesLedger.Customer)trader;
                custDeliveryAddress.AddressLine1 = addressData.AddressLine1;
                custDeliveryAddress.AddressLine2 = addressData.AddressLine2;
                custDeliveryAddress.AddressLine3 = addressData.AddressLine3;
                custDeliveryAddress.AddressLine4 = addressData.AddressLine4;
                custDeliveryAddress.City = addressData.City;
                custDeliveryAddress.County = addressData.County;
                custDeliveryAddress.PostCode = addressData.PostCode;

                // The delivery contact comes from AddressPostalContact. A missing value writes an
                // empty contact.
                object temp = Utilities.GetNamedValue("AddressPostalContact", oAddressChange.ChangeList);
                custDeliveryAddress.Contact = (temp != null ? temp.ToString() : string.Empty);

                // The country is copied only on segmented installs, matching GetAddressData, which
                // fills it only then.
                if (addressData.UseSegmentedAddress)
                {
                  custDeliveryAddress.AddressCountryCode = addressData.AddressCountryCode;
                }
                custDeliveryAddress.Update();

                _result.Action = oAddressChange.ChangeType;
                // Reports the delivery address's own key, not the main address key that billing
                // results carry.
                _result.ERPID = custDeliveryAddress.CustDeliveryAddress.ToString();
                _result.Message = "SOP Customer delivery address processed.";
                _result.Name = oAddressChange.Entity;
                _result.Status = ERPTransactionStatusEnum.Success;
                _result.ForeignID = oAddressChange.ForeignID;
              }
            }
            else
            {
              _result.Action = oAddressChange.ChangeType;
              // Missing IDs are replaced with new GUIDs, so the Error result can still be sent
              // back with a non-empty ForeignID and ERPID.
              _result.ForeignID = (!string.IsNullOrEmpty(oAddressChange.ForeignID) ? oAddressChange.ForeignID : System.Guid.NewGuid().ToString());
              _result.ERPID = (!string.IsNullOrEmpty(oAddressChange.LocalID) ? oAddressChange.LocalID : System.Guid.NewGuid().ToString());
              _result.Message = "Address not processed: Only the address marked as the Billing Address will be processed.";
              _result.Name = oAddressChange.Entity;
              _result.Status = ERPTransactionStatusEnum.Error;
            }
            break;

          case ERPTransactionActionEnum.Delete:

            // The delete path reads "LocalID" from the ChangeList, not DataChange.LocalID. The key
            // must exist and parse as Int64.
            long localId = Convert.ToInt64((((Dictionary<string, object>)oAddressChange.ChangeList)["LocalID"]).ToString());
            // The main address is cleared field by field, not deleted.
            if (trader.MainAddress.PrimaryKey.GetDbKey() == (DbKey)localId)
            {
              // Clear the postal address - cannot delete
              trader.MainAddress.AddressLine1 = string.Empty;
              trader.MainAddress.AddressLine2 = string.Empty;
              trader.MainAddress.AddressLine3 = string.Empty;
              trader.MainAddress.AddressLine4 = string.Empty;
              trader.MainAddress.City = string.Empty;
              trader.MainAddress.County = string.Empty;
              trader.MainAddress.CountryCode.Code = string.Empty;
              trader.MainAddress.PostCode = string.Empty;
            }
            else if (trader.GetType() == typeof(MideRio.SalesLedger.Customer))
            {
              // Process shipping addresses too for SOP Customers
              CustDeliveryAddress custDeliveryAddress = null;
              CustDeliveryAddresses custDeliveryAddresses = new CustDeliveryAddresses();
              Filter filter = new Filter("CustDeliveryAddressID", localId.ToString());
              custDeliveryAddresses.Query.Filters.Add(filter);
              custDeliveryAddresses.Find();

              if (custDeliveryAddresses.IsEmpty)
              {
                string error = string.Format("Cannot locate a delivery address with primary key: '{0}'. Check main customer address reference.",
                  localId.ToString());
                Logger.GetLogger().Warn(error);
                _result.Action = oAddressChange.ChangeType;
                _result.ForeignID = (String.IsNullOrEmpty(oAddressChange.ForeignID) ? System.Guid.NewGuid().ToString() : oAddressChange.ForeignID);
                _result.ERPID = (String.IsNullOrEmpty(oAddressChange.LocalID) ? System.Guid.NewGuid().ToString() : oAddressChange.LocalID);
                _result.Message = error;
                _result.Name = oAddressChange.Entity;
                _result.Status = ERPTransactionStatusEnum.PartialSuccess;
              }
              else
              {
                custDeliveryAddress = custDeliveryAddresses.First;

                // The delete is logged under the customer's trading account ID before the delivery
                // address is deleted.
                AddDuplicateDeleteLog(localId.ToString(), DeleteLog.DELMSG_CUSTOMERDELIVERYADDRESS, Convert.ToInt64(trader.TradingAccountID).ToString());
                // Called before Delete, the same order used in UpdateBillingAddress.
                custDeliveryAddress.OKToDeleteDefault();
                custDeliveryAddress.Delete();
              }
            }

            _result.Action = oAddressChange.ChangeType;
            // In every delete case, the result's ERPID is the trader's main address key.
            _result.ERPID = trader.MainAddress.PrimaryKey.GetDbKey().ToString();
            _result.Message = "Address deleted.";
            _result.Name = oAddressChange.Entity;
            _result.Status = ERPTransactionStatusEnum.Success;
            _result.ForeignID = oAddressChange.ForeignID;

            break;
        }

        Logger.GetLogger().Debug(string.Format("Complete"));

        return _result;
      }
      catch (Exception ex)
      {
        Logger.GetLogger().Error(ex.Message, ex);
        throw new Exception(ex.Message, ex);
      }
    }

    /// <summary>
    /// Copies the address data onto the trader's main address and reports its key. If the incoming
    /// LocalId also matches a delivery address ID, that delivery address is deleted, with a delete
    /// log entry.
    /// </summary>
    private void UpdateBillingAddress(ref Trader trader, AddressData addressData, ref ERPTransactionResult _result, DataChange oAddressChange)
    {
      // Update the addresses
      trader.MainAddress.AddressLine1 = addressData.AddressLine1;
      trader.MainAddress.AddressLine2 = addressData.AddressLine2;
      trader.MainAddress.AddressLine3 = addressData.AddressLine3;
      trader.MainAddress.AddressLine4 = addressData.AddressLine4;
      trader.MainAddress.City = addressData.City;
      trader.MainAddress.County = addressData.County;
      trader.MainAddress.PostCode = addressData.PostCode;
      // The country is written only on segmented installs, matching GetAddressData.
      if (addressData.UseSegmentedAddress)
      {
        trader.MainAddress.AddressCountryCode = addressData.AddressCountryCode;
      }

      // Set the return to success
      _result.Action = oAddressChange.ChangeType;
      _result.ERPID = trader.MainAddress.PrimaryKey.GetDbKey().ToString();
      _result.Message = "Address processed.";
      _result.Name = oAddressChange.Entity;
      _result.Status = ERPTransactionStatusEnum.Success;
      _result.ForeignID = oAddressChange.ForeignID;

      // If this is a billing address we need to delete a corresponding shipping address
      CustDeliveryAddresses custDeliveryAddresses = new CustDeliveryAddresses();
      // The filter uses the incoming LocalId text as the delivery address ID.
      Filter filter = new Filter("CustDeliveryAddressID", addressData.LocalId);
      custDeliveryAddresses.Query.Filters.Add(filter);
      custDeliveryAddresses.Find();

      // If a matched address is found in the database it is a shipping address and must be removed
      if (!custDeliveryAddresses.IsEmpty)
      {
        CustDeliveryAddress oCustDeliveryAddress = null;
        oCustDeliveryAddress = custDeliveryAddresses.First;
        //delete the default one

        AddDuplicateDeleteLog(addressData.LocalId, DeleteLog.DELMSG_CUSTOMERDELIVERYADDRESS, Convert.ToInt64(trader.TradingAccountID).ToString());
        oCustDeliveryAddress.OKToDeleteDefault();

        oCustDeliveryAddress.Delete();
      }
    }

    /// <summary>
    /// Chooses a delivery address description that is unused for this customer, starting with
    /// AddressLine1. Example: if "1 High St" and "1 High St 1" exist, "1 High St 2" is used. It
    /// tries at most 100 candidates, from the bare line through "… 99". If all are taken, it logs a
    /// warning and leaves Description unset.
    /// </summary>
    private void CreateShippingAddress(Trader trader, AddressData addressData, ref CustDeliveryAddress custDeliveryAddress)
    {
      // If this is a shipping address and it doesn't have a primary key the description is forced unique to allow creation
      // in the database without an unfriendly duplicate exception being generated - if from stock manager this raises a warning

      string description = addressData.AddressLine1;
      // Local flag only; the caller's isValidAddress is not affected.
      bool isValidAddress = false;

      //If this is not a new address then we need to create a unique name
      int retries = 0;
      while (!isValidAddress && retries < 100)
      {
        Logger.GetLogger().Info(string.Format("Using new shipping address description: '{0}'", description));

        //Check to see if the address is valid
        CustDeliveryAddresses existingAddresses = new CustDeliveryAddresses();
        existingAddresses.Query.Filters.Add(new Filter("Description", description));
        // Descriptions are checked only against this customer's delivery addresses.
        existingAddresses.Query.Filters.Add(new Filter("CustomerDbKey", trader.PrimaryKey.GetDbKey()));
        existingAddresses.Find();

        //if we could not find the address then we know its valid
        if (existingAddresses.IsEmpty)
        {
          isValidAddress = true;
          custDeliveryAddress.Description = description;
        }
        else
        {
          //Else increment the count
          retries++;
          // Candidates are AddressLine1 plus a space and the retry count, not the previous
          // candidate with more text added.
          description = addressData.AddressLine1 + " " + retries.ToString();
        }
      }

      if (!isValidAddress)
      {
        string error = string.Format("Cannot create a unique delivery address based on description {0} with customer primary key: '{1}'."
        , description, trader.PrimaryKey.GetDbKey().ToString());
        Logger.GetLogger().Warn(error);
      }
    }

    /// <summary>
    /// Finds the delivery address named by LocalId and hands it back through custDeliveryAddress so
    /// the caller can overwrite its fields. If LocalId is the main address key, a new delivery
    /// address is prepared instead. If LocalId matches neither, it fills an Error result and sets
    /// isValidAddress false.
    /// </summary>
    private void UpdateShippingAddress(Trader trader, AddressData addressData, ref ERPTransactionResult _result, DataChange oAddressChange, ref CustDeliveryAddress custDeliveryAddress, ref bool isValidAddress)
    {

      CustDeliveryAddresses custDeliveryAddresses = new CustDeliveryAddresses();
      Filter filter = new Filter("CustDeliveryAddressID", addressData.LocalId);
      custDeliveryAddresses.Query.Filters.Add(filter);
      custDeliveryAddresses.Find();


      if (custDeliveryAddresses.IsEmpty)
      {
        // A shipping entry that points at the main address becomes a new delivery address with its
        // own unique description.
        if (trader.MainAddress.PrimaryKey.GetDbKey().ToString() == addressData.LocalId)
        {
          CreateShippingAddress(trader, addressData, ref custDeliveryAddress);
        }
        else
        {
          string error = string.Format("Cannot locate a delivery address with primary key: '{0}'. Check main customer address reference.",
            addressData.LocalId.ToString());
          Logger.GetLogger().Warn(error);
          isValidAddress = false;
          _result.Action = oAddressChange.ChangeType;
          _result.ForeignID = (String.IsNullOrEmpty(oAddressChange.ForeignID) ? System.Guid.NewGuid().ToString() : oAddressChange.ForeignID);
          _result.ERPID = (String.IsNullOrEmpty(oAddressChange.LocalID) ? System.Guid.NewGuid().ToString() : oAddressChange.LocalID);
          _result.Message = error;
          _result.Name = oAddressChange.Entity;
          _result.Status = ERPTransactionStatusEnum.Error;
        }
      }
      else
      {
        custDeliveryAddress = custDeliveryAddresses.First;
      }
    }

    /// <summary>
    /// Applies "phone" entries to the trader's main telephone and fax fields. The outer loop stops
    /// at the first change that is not "phones", and the inner loop stops at the first entry that
    /// is not "phone". Each Create, Update or Delete entry that has a type returns a Success result
    /// with ERPID "{TradingAccountID}-{type}". For a new trader that ID is "0-…", and
    /// CreateOrUpdateAccount rewrites it after the save.
    /// </summary>
    protected ERPTransactionResult[] ProcessMainPhones(Trader trader, List<DataChange> changes)
    {
      if (changes == null) throw new ArgumentNullException("changes");

      List<ERPTransactionResult> results = new List<ERPTransactionResult>();

      foreach (DataChange change in changes)
      {
        // Exit out if we are in to a new section of changes
        if (change.Entity.ToLower() != Traders.CHANGE_PHONES) break;

        // An empty phones change, or one whose "phone" value is null, aborts the whole account
        // change. A dictionary with other keys but no "phone" key throws KeyNotFoundException.
        if (((Dictionary<string, object>)change.ChangeList).Count < 1 || ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_PHONE] == null)
        {
          throw new Exception("There were no phones specified in the phons node. There is nothing to update.");
        }

        foreach (DataChange phoneDetail in ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_PHONE] as List<DataChange>)
        {
          if (phoneDetail.Entity.ToLower() != Traders.CHANGE_PHONE) break;

          // Get phone numbers from CRM and update ERP
          object temp = null;
          string sType = string.Empty;
          string countryCode = string.Empty;
          string areaCode = string.Empty;
          string number = string.Empty;

          ERPTransactionResult _return = null;

          switch (phoneDetail.ChangeType)
          {
            case ERPTransactionActionEnum.Create:
            case ERPTransactionActionEnum.Update:

              temp = Utilities.GetNamedValue("type", phoneDetail.ChangeList);

              // An entry without a type is skipped and produces no result.
              if (temp != null)
              {
                sType = temp.ToString();

                // The third argument is the value used when the key is missing. A missing part
                // stores an empty string, clearing that part.
                temp = Utilities.GetNamedValue(Traders.CHANGE_PHONE_COUNTRYCODE, phoneDetail.ChangeList, string.Empty);
                countryCode = (temp != null ? temp.ToString() : string.Empty);

                temp = Utilities.GetNamedValue(Traders.CHANGE_PHONE_AREACODE, phoneDetail.ChangeList, string.Empty);
                areaCode = (temp != null ? temp.ToString() : string.Empty);

                temp = Utilities.GetNamedValue(Traders.CHANGE_PHONE_NUMBER, phoneDetail.ChangeList, string.Empty);
                number = (temp != null ? temp.ToString() : string.Empty);

                // Only "business" and "fax" change fields. Other types, such as "mobile", still
                // get a Success result below without changing anything.
                switch (sType.ToLower())
                {
                  case "business":
                    trader.MainTelephoneCountryCode = countryCode;
                    trader.MainTelephoneAreaCode = areaCode;
                    trader.MainTelephoneSubscriberNumber = number;
                    break;

                  case "fax":
                    trader.MainFaxCountryCode = countryCode;
                    trader.MainFaxAreaCode = areaCode;
                    trader.MainFaxSubscriberNumber = number;
                    break;
                }

                _return = new ERPTransactionResult();
                _return.Action = phoneDetail.ChangeType;
                // Example: trading account 1234 with type "Fax" gives ERPID "1234-Fax" and Message
                // "Fax Trader phone processed."
                _return.ERPID = string.Format("{0}-{1}", trader.TradingAccountID, sType);
                _return.Message = string.Format("{0} Trader phone processed.", sType);
                _return.Name = phoneDetail.Entity;
                _return.Status = ERPTransactionStatusEnum.Success;
                _return.ForeignID = phoneDetail.ForeignID;

                results.Add(_return);
              }
              break;

            case ERPTransactionActionEnum.Delete:
              // A delete also needs the type, so it knows whether to blank the telephone or the
              // fax.
              temp = Utilities.GetNamedValue("type", phoneDetail.ChangeList);

              if (temp != null)
              {
                sType = temp.ToString();

                switch (sType.ToLower())
                {
                  case "business":
                    trader.MainTelephoneCountryCode = string.Empty;
                    trader.MainTelephoneAreaCode = string.Empty;
                    trader.MainTelephoneSubscriberNumber = string.Empty;
                    break;

                  case "fax":
                    trader.MainFaxCountryCode = string.Empty;
                    trader.MainFaxAreaCode = string.Empty;
                    trader.MainFaxSubscriberNumber = string.Empty;
                    break;
                }

                _return = new ERPTransactionResult();
                _return.Action = phoneDetail.ChangeType;
                _return.ERPID = string.Format("{0}-{1}", trader.TradingAccountID, sType);
                _return.Message = string.Format("{0} Trader phone deleted.", sType);
                _return.Name = phoneDetail.Entity;
                _return.Status = ERPTransactionStatusEnum.Success;
                _return.ForeignID = phoneDetail.ForeignID;

                results.Add(_return);
              }
              break;
          }
        }
      }

      {
        ERPTransactionResult[] retVal = results.ToArray();
        return retVal;
      }
    }

    /// <summary>
    /// Copies trader-level fields from the change. Each field is applied only when present and is
    /// recorded in processed through ProcessData. The account reference is set only when creating
    /// and only when the ledger does not generate references itself. Bad numeric text makes Convert
    /// throw and fails the change. Extension fields for "Account" are processed last.
    /// </summary>
    protected void ProcessUpdatedTrader(DataChange change, List<string> processed, Trader entity)
    {
      Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", change, processed, entity));

      // Validate arguments
      if (change == null)
        throw new ArgumentNullException("change");

      if (processed == null)
        throw new ArgumentNullException("processed");

      if (entity == null)
        throw new ArgumentNullException("entity");

      TradeLedger trade = null;
      string sTemp = string.Empty;

      // Check the Trader attributes
      if (ProcessData(change, processed, Traders.CHANGE_ACCOUNTNAME))
        entity.Name = ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_ACCOUNTNAME].ToString();

      if (ProcessData(change, processed, Traders.CHANGE_SHORTNAME))
      {
        sTemp = ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_SHORTNAME].ToString();

        // ShortName is cut to 8 characters, so "ABCDEFGHIJ" becomes "ABCDEFGH".
        if (sTemp.Length > 8)
          sTemp = sTemp.Substring(0, 8);

        entity.ShortName = sTemp;
      }

      // Only null CHANGE_ACCOUNTREFERENCE -should/could be sent by CRM, to trigger auto-gen
      // Otherwise, it is defaulted to 0000000 in CRM.
      trade = GetTradeLedger();
      // The reference is set only on Create, and only when the ledger is not set to generate
      // references itself. GetNextAccountReference throws in that mode.
      if (change.ChangeType == ERPTransactionActionEnum.Create && !trade.GenerateAccountReference)
      {
        string sAccountReference = string.Empty;
        if (ProcessData(change, processed, Traders.CHANGE_ACCOUNTREFERENCE))
        {
          sAccountReference = Convert.ToString(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_ACCOUNTREFERENCE]);
        }

        // An empty reference draws the next free number. A longer one is cut to 8 characters, and
        // either result is upper-cased. Example: "acme-limited" becomes "ACME-LIM".
        if (sAccountReference == null || sAccountReference.Length < 1)
          sAccountReference = GetNextAccountReference();
        else if (sAccountReference.Length > 8)
          sAccountReference = sAccountReference.Substring(0, 8);

        entity.Reference = sAccountReference.ToUpper();
      }

      if (ProcessData(change, processed, Traders.CHANGE_ONHOLD))
      {
        bool onHold = false;
        try
        {
          // bool.Parse accepts "True" or "False" in any case. Anything else falls back to the "Y"
          // check below, where every value other than "Y" means false.
          onHold = bool.Parse(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_ONHOLD].ToString());
        }
        catch
        {
          // In 3.6 ERP -> CRM writes back true and false as "Y" and "N"
          onHold = (((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_ONHOLD].ToString() == "Y" ? true : false);
        }
        entity.OnHold = onHold;
      }

      if (ProcessData(change, processed, Traders.CHANGE_ORDERPRIORITY))
        entity.OrderPriority = ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_ORDERPRIORITY].ToString();

      if (ProcessData(change, processed, Traders.CHANGE_TAXRATE))
      {
        int taxId = -1;
        TaxCode tc = null;

        // The incoming value is a tax rate ID, converted to its tax code through TaxRate.
        taxId = Convert.ToInt32(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_TAXRATE]);
        tc = new TaxRate().GetTaxCode(taxId);
        entity.DefaultTaxCode = tc;
      }

      if (ProcessData(change, processed, Traders.CHANGE_TAXREGISTRATIONNUMBER))
      {
        try
        {
          entity.TaxRegistrationCode = ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_TAXREGISTRATIONNUMBER].ToString();
        }
        catch (MideRio.Exceptions.Ex10741Exception)
        {
          // Ignore this error as validation will fail on the tax registration code
        }
      }

      // The credit limit is parsed from its text form by Convert.ToDecimal under the current
      // culture.
      if (ProcessData(change, processed, Traders.CHANGE_CREDITLIMIT))
        entity.TradingAccount.CreditLimit = Convert.ToDecimal(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_CREDITLIMIT].ToString());

      if (ProcessData(change, processed, Traders.CHANGE_EARLYSETTLEMENTDISCOUNT))
        entity.EarlySettlementDiscountPercent = Convert.ToDecimal(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_EARLYSETTLEMENTDISCOUNT].ToString());

      // Settlement days and payment terms must fit an Int16.
      if (ProcessData(change, processed, Traders.CHANGE_SETTLEMENTDAYS))
        entity.EarlySettlementDiscountDays = Convert.ToInt16(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_SETTLEMENTDAYS].ToString());

      if (ProcessData(change, processed, Traders.CHANGE_PAYMENTTERMS))
        entity.PaymentTermsDays = Convert.ToInt16(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_PAYMENTTERMS].ToString());

      if (ProcessData(change, processed, CHANGE_WEBSITE))
        entity.MainWebSite = ((Dictionary<string, object>)change.ChangeList)[CHANGE_WEBSITE].ToString();

      if (ProcessData(change, processed, Traders.CHANGE_PAYMENTTERMSBASIS))
        entity.PaymentTermsBasis = (TraderPaymentDueFromEnum)Enum.ToObject(typeof(TraderPaymentDueFromEnum), Convert.ToInt16(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_PAYMENTTERMSBASIS].ToString()));

      if (ProcessData(change, processed, Traders.CHANGE_CURRENCY))
      {
        string newValue = ((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_CURRENCY].ToString();

        // The currency is compared case-insensitively, and the trading account is touched only
        // when the code actually differs.
        if (entity.TradingAccount.Currency.CurrencyISOCode.Code.ToUpper() != newValue.ToUpper())
        {
          CurrencyISOCode newCurrencyCode = CurrencyISOCodeFactory.Factory.Fetch(newValue);

          // The ISO code must exist, and then a financial currency must exist for it. A failure at
          // either step throws with a message naming the code.
          if (newCurrencyCode == null)
          {
            throw new Exception(string.Format("The specified currency ISO code \"{0}\" did not match any currencies in Sage 200 Accounts. You should ensure that the list of currencies in CRM exactly match those in Sage 200 Accounts.",
              newValue));
          }

          FinancialCurrency newCurrency = FinancialCurrencyFactory.Factory.FetchByISOCode(newCurrencyCode);

          try
          {
            entity.TradingAccount.Currency = newCurrency;
          }
          catch
          {
            throw new Exception(string.Format("The specified currency ISO code \"{0}\" must be added to the list of currencies in Accounting System Manager in Sage 200 Accounts.",
              newValue));
          }
        }
      }

      if (ProcessData(change, processed, Traders.CHANGE_COUNTRYCODE))
      {
        // The country arrives as a primary key number, not as an ISO code.
        DbKey pk = (DbKey)(Convert.ToInt64(((Dictionary<string, object>)change.ChangeList)[Traders.CHANGE_COUNTRYCODE].ToString()));
        CountryCode code = CountryCodeFactory.Factory.Fetch(pk);
        entity.CountryCode = code;
      }

      // Runs after the named fields, so processed already holds them when the extension fields are
      // handled.
      ProcessExtentionFields(change, processed, entity, "Account");

      Logger.GetLogger().Debug(string.Format("Complete"));
    }

    /// <summary>
    /// Get the next customer account number that is currently in the 
    /// file - done this way so that they all update from a central area
    /// </summary>
    protected string GetNextAccountReference()
    {
      // Hands out the next unused 8-digit account reference from the ledger counter, inside a
      // transaction. Each pass increments NextAccountNumber, saves, re-reads and uses the stored
      // value minus one. It repeats while IsExistingAccount reports the candidate as taken.
      // Example: a stored counter of 41 moves to 42 and yields "00000041". A second wrap of the
      // counter throws.
      Logger.GetLogger().Debug(string.Format("()"));

      int nextAccountNum = 0;
      bool bHasWrapped = false;
      string nextAccount = string.Empty;
      TradeLedger tradeLedger = null;

      tradeLedger = GetTradeLedger();

      if (tradeLedger.GenerateAccountReference)
        throw new ApplicationException("Trade Ledger is set to Auto-Generate Account Reference.");

      // The value is only null-checked here; the loop below replaces it.
      nextAccount = (string)tradeLedger.NextAccountReference;
      // Validate internal state
      if (nextAccount == null)
        throw new ApplicationException("The TradeLedger.NextAccountReference property should not be null.");

      // Lock Trade Ledger Record
      using (PersistentObjectTransaction transaction = new PersistentObjectTransaction())
      {
        // Enter processing loop to check validity of proposed account reference (should not match a current reference).
        do
        {
          tradeLedger.NextAccountNumber += 1;

          // Update to force the DB to have a change as otherwise the value will be stored as what is initailly fetched
          tradeLedger.Update();
          // Re-reading loads the counter as stored after this increment, so the candidate comes
          // from the saved value and not from the copy fetched earlier.
          tradeLedger.Read();

          nextAccountNum = tradeLedger.NextAccountNumber - 1;
          // Zero-padded to 8 digits: 7 becomes "00000007".
          nextAccount = nextAccountNum.ToString().PadLeft(8, '0');

          // When the counter reaches 99999999, it is reset once to 1 through the DeltaField's
          // absolute value, and "00000001" becomes the candidate.
          if (tradeLedger.NextAccountNumber >= 99999999)
          {
            if (bHasWrapped)
              throw new Exception("Trade Ledger has exceed the available Account Reference numbers.");

            bHasWrapped = true;
            DeltaField f = (DeltaField)tradeLedger.Fields["NextAccountNumber"];
            f.AbsoluteValue = 1;
            nextAccount = "00000001";

            tradeLedger.Update();
          }

        } while (IsExistingAccount(nextAccount));

        // The counter changes are committed only after a free reference has been found.
        transaction.Commit();

      }

      Logger.GetLogger().Debug(string.Format("Complete"));
      return nextAccount;
    }

    /// <summary>
    /// Create a Trader in ERP and returns is as an object.
    /// </summary>
    /// <param name="dataChange">The entity to be created.</param>
    public override ERPTransactionResult Create(DataChange dataChange, string foreignID)
    {
      // Public create entry point. A null change throws. Any exception from CreateAccount is
      // converted into an Error result carrying the given foreignID and the exception message, and
      // is logged at Debug level.
      Logger.Debug(string.Format("CalraVo.Services.DataObjects.Traders.Create({0}, {1})", dataChange, foreignID));

      if (dataChange == null)
        throw new ArgumentNullException("dataChange");


      ERPTransactionResult _return = new ERPTransactionResult();

      try
      {
        _return = CreateAccount(dataChange);

        Logger.Debug("CalraVo.Services.DataObjects.TraderTrader.Create Completed Successfully");
      }
      catch (Exception ex)
      {
        _return.Action = dataChange.ChangeType;
        _return.ForeignID = foreignID;
        _return.ERPID = string.Empty;
        _return.Message = ex.Message;
        _return.Name = dataChange.Entity;
        _return.Status = ERPTransactionStatusEnum.Error;

        Logger.Debug("CalraVo.Services.DataObjects.Traders.Create failed", ex);
      }
      return _return;
    }

    /// <summary>
    /// Update a Trader in ERP and returns is as an object.
    /// </summary>
    /// <param name="dataChange">The dictionary of parameters to update.</param>
    public override ERPTransactionResult Update(DataChange dataChange)
    {
      // Public update entry point. It requires a non-null change with a LocalID, which is checked
      // before the try, so these failures throw. Exceptions from UpdateAccount are converted into
      // an Error result with an empty ERPID.
      Logger.Debug(string.Format("CalraVo.Services.DataObjects.Trader.Update({0})", dataChange));

      if (dataChange == null)
        throw new ArgumentNullException("dataChange");

      if (String.IsNullOrEmpty(dataChange.LocalID))
      {
        string msg = "Update requires property LocalID to be present.";
        throw new ArgumentOutOfRangeException("dataChange", msg);
      }

      ERPTransactionResult _return = new ERPTransactionResult();

      try
      {
        _return = UpdateAccount(dataChange);

        Logger.Debug("CalraVo.Services.DataObjects.Trader.Update Completed Successfully");
      }
      catch (Exception ex)
      {
        _return.Action = dataChange.ChangeType;
        _return.ForeignID = dataChange.ForeignID;
        _return.ERPID = string.Empty;
        _return.Message = ex.Message;
        _return.Name = dataChange.Entity;
        _return.Status = ERPTransactionStatusEnum.Error;

        Logger.Error("CalraVo.Services.DataObjects.Trader.Update() failed.", ex);
      }

      return _return;
    }

    /// <summary>
    /// Used to retrieve the XML Configuration
    /// </summary>
    /// <returns>The generated XmlNode</returns>
    public override System.Xml.XmlNode GetConfiguration()
    {
      // No change from the base configuration.
      return base.GetConfiguration();
    }

    /// <summary>
    /// Retrieves the Trade Ledger Object
    /// </summary>
    protected abstract TradeLedger GetTradeLedger();

    /// <summary>
    /// Looks to see if an existing Account exists with the same account reference
    /// </summary>
    /// <param name="accountRef"></param>
    /// <returns></returns>
    protected abstract bool IsExistingAccount(string accountRef);

    /// <summary>
    /// Process the account is it is a supplier or customer
    /// </summary>
    protected abstract void ProcessAccount(DataChange change, List<string> processed, Trader entity);

    /// <summary>
    /// Method is used to retrieve a Trader Contacts collection.
    /// </summary>
    protected abstract MideRio.TradeLedger.TraderContacts GetTraderContacts(Trader trader);
    /// <summary>
    /// Must return the numeric text of the trader's key, because CreateOrUpdateAccount passes it to
    /// Convert.ToInt64 and then to GetTrader(long).
    /// </summary>
    protected abstract string GetTraderPrimaryKey(Trader trader);
    /// <summary>
    /// CreateOrUpdateAccount dereferences the result without a null check.
    /// </summary>
    protected abstract Trader GetTrader(DataChange dataChange);
    /// <summary>
    /// A null result is treated as a failed save by CreateOrUpdateAccount.
    /// </summary>
    protected abstract Trader GetTrader(long dbKey);
    /// <summary>
    /// ProcessDeletion snapshots this blank trader as the body of a deletion message.
    /// </summary>
    protected abstract object GetNewTrader();
    /// <summary>
    /// pseudoDelete is true when the call comes from ProcessDeletion, which then overwrites any
    /// PrimaryKey entry.
    /// </summary>
    public abstract ERPData ProcessEntity(Object entity, string lastIdentity, bool pseudoDelete);
    /// <summary>
    /// Create and Update wrap these two methods and turn their exceptions into Error results.
    /// </summary>
    protected abstract ERPTransactionResult CreateAccount(DataChange dataChange);
    protected abstract ERPTransactionResult UpdateAccount(DataChange dataChange);

    #endregion
  }
}
