/*
 * Wraps Sage sales-ledger customers for a two-way exchange of change records. Outbound,
 * ProcessEntity flattens a Customer into an ERPData whose DataList holds account, pricing and
 * discount fields, a nested list of contact rows and a nested list of delivery-address rows, each
 * list also holding rows deleted since the caller's lastIdentity token. Inbound, ProcessAccount
 * copies the same keys from a DataChange back onto a Customer. GetTrader picks a new or a fetched
 * customer by change type. Delete removes a customer and its delivery addresses inside one
 * PersistentObjectTransaction.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using MideRio.SalesLedger;
using MideRio.SOP;
using Sage.Common.DataAccess;
using Sage.Common.Services;
using Sage.Common.Utility;
using Sage.ObjectStore;
using CalraVo.Services.DataObjects.Configuration;
using CalraVo.Services.Framework;
using MideRio.Common;
using MideRio.TradeLedger;
using MideRio.Exceptions;
using Sage.Common.Data;
using CalraVo.Services.DataObjects;
using static MideRio.Application;
using MideRio;
using MideRio.Integration.CRM;

namespace CalraVo.Services.DataObjects
{
	public class Customers: Traders
	{
		/// <summary>
		/// Keys for customer-specific values. ProcessEntity writes all six into its DataList, while
		/// ProcessAccount reads back only the four discount keys, so Contact and AvailableCredit
		/// only go outward.
		/// </summary>
		public const string CHANGE_INVOICEDISCOUNT = "InvoiceDiscount";

		public const string CHANGE_LINEDISCOUNT = "LineDiscount";

		public const string CHANGE_VALUEDISCOUNTGROUP = "ValueDiscountGroup";

		public const string CHANGE_DISCOUNTGROUP = "DiscountGroup";

		public const string CHANGE_CONTACT = "Contact";

		public const string CHANGE_AVAILABLECREDIT = "AvailableCredit";

		private MideRio.SalesLedger.SalesLedger _salesLedger;

		#region Data Openers

		/// <summary>
		/// Returns the object with the specified name
		/// </summary>
		/// <param name="reference"></param>
		/// <returns></returns>
		protected override object GetDataObjectProtected(string reference)
		{
			// A null or empty reference is rejected before any fetch, and a reference with no
			// matching customer throws CustomerNotFoundException rather than returning null.
			if (reference == null || reference == string.Empty)
				throw new ArgumentNullException("reference");

			MideRio.SalesLedger.Customer customer = MideRio.SalesLedger.CustomerFactory.Factory.Fetch(reference);

			if (customer == null)
				throw new MideRio.Exceptions.CustomerNotFoundException();

			return customer;
		}
		
		/// <summary>
		/// Return information about the Customer with a specified AccountRef
		/// </summary>
		/// <param name="reference"></param>
		/// <returns></returns>
		protected override ERPData GetDataObjectInformationProtected(string reference)
		{
			// Starts as an empty record with change type None, which is what the caller gets when
			// no CustomerDataView row has a CustomerAccountNumber equal to reference. With several
			// matches, the first row in the view's returned order wins, since the order list below
			// stays empty.
			ERPData data = new ERPData(string.Empty, ERPChangeTypeEnum.None);

			IDataView customerView = DataViewFactory.Factory.GetView("CustomerDataView");
			List<OrderBy> customerOrderByDescriptor = new List<OrderBy>();
			List<FilterBy> customerFilterByDescriptor = new List<FilterBy>();
			FilterBy accountRef = new FilterBy();
			accountRef.Name = "CustomerAccountNumber";
			accountRef.Operator = CalraVo.Services.Framework.FilterOperator.Equals;
			accountRef.Value = reference;

			customerFilterByDescriptor.Add(accountRef);

			ERPDataList customers = customerView.FetchData(customerOrderByDescriptor, customerFilterByDescriptor);

			if (customers.DataList.Count > 0)
				data = customers.DataList[0];

			return data;
		}

		/// <summary>
		/// Used for logging Customer Deletion Messages
		/// </summary>
		public override string DeleteLogEntityName
		{
			get { return DeleteLog.DELMSG_CUSTOMERACCOUNT; }
		}


		/// <summary>
		/// Returns a Collection of Customer (PersistentObjectCollection)
		/// </summary>
		public override PersistentObjectCollection EntityCollection
		{
			get { return CustomersFactory.Factory.CreateNew(); }
		}

		/// <summary>
		/// The foreign key that relates this object to its parent 
		/// </summary>
		public static string EntityForeignKeyName
		{
			get
			{
				

				return null; // Customer is a Trader - it doesn't have a relationship with another table.
			}
		}

		/// <summary>
		/// Returns the field name for the Customer Version column
		/// </summary>
		public override string FIELD_OPLOCK
		{
			get { return "OpLock"; }
		}
		#endregion

		/// <summary>
		/// Fetches the sales ledger on the first call and hands back the same cached instance on
		/// every later call from this object.
		/// </summary>
		protected override TradeLedger GetTradeLedger()
		{
			Logger.GetLogger().Debug(String.Format("()"));
			
			//Return globally stored link to the SalesLedger.
			if (_salesLedger == null)
			{
				_salesLedger = SalesLedgerFactory.Factory.Fetch();
			}
			Logger.GetLogger().Debug(String.Format("Complete"));
			return _salesLedger;
		}

		private string _localID = string.Empty;

		/// <summary>
		/// Existence is decided by fetching the customer by account reference, and a non-null
		/// result means true. A null or empty reference throws ArgumentNullException instead of
		/// returning false.
		/// </summary>
		protected override bool IsExistingAccount(string accountRef)
		{
			Logger.GetLogger().Debug(String.Format("({0})", accountRef));
			
			//No item number, throw it back!
			if (string.IsNullOrEmpty(accountRef))
				throw new ArgumentNullException("accountRef");

			bool retVal = false;

			//Find the item associated with it.
			MideRio.SalesLedger.Customer item = null;
			item = MideRio.SalesLedger.CustomerFactory.Factory.Fetch(accountRef);

			if (item == null)
				retVal = false;
			else
			{
				retVal = true;
			}

			Logger.GetLogger().Debug(String.Format("Complete"));
			return retVal;
		}

		#region Process Entity

		public override ERPData ProcessEntity(object entity, string lastIdentity)
		{
			return ProcessEntity(entity, lastIdentity, null);
		}

		/// <summary>
		/// With pseudoDelete set, lastIdentity is passed on as the opLock, so the record carries
		/// the caller's sync token instead of the customer's own OpLock.
		/// </summary>
		public override ERPData ProcessEntity(object entity, string lastIdentity, bool pseudoDelete)
		{
			if (pseudoDelete)
				return ProcessEntity(entity, lastIdentity, lastIdentity);
			else
				return ProcessEntity(entity, lastIdentity, null);
		}

		/// <summary>
		/// Builds the record in three layers: the inherited processEntity result plus the customer
		/// fields, then a CHANGE_CONTACT list, then a CHANGE_ADDRESSES list. Only an exact
		/// MideRio.SalesLedger.Customer passes the GetType check, so a subclass instance is
		/// rejected.
		/// </summary>
		protected ERPData ProcessEntity(object entity, string lastIdentity, string opLock)
		{			
			Logger.Debug(string.Format("{0}({1})", "CalraVo.Services.DataObjects.Customers.ProcessEntity", entity));

			if (entity == null)
				throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");

			if (entity.GetType() != typeof(MideRio.SalesLedger.Customer))
				throw new ArgumentOutOfRangeException("entity", string.Format("Expected type MideRio.SalesLedger.Customer but got {0}", entity.GetType()));

			// Set before the work that can fail, so the error log can name the customer. They stay
			// empty if the failure comes earlier.
			string slCustomerAccountID = string.Empty;
			string sageName = string.Empty;
			try
			{

				MideRio.SalesLedger.Customer customer = entity as MideRio.SalesLedger.Customer;
				slCustomerAccountID = customer.SLCustomerAccount.ToString();
				sageName = customer.Name;
				
				string opLockString = opLock != null ? opLock : ConversionHelper.ByteArrayToString(customer.OpLock);

				//Get the base results
				ERPData dataList = new ERPData(opLockString, ERPChangeTypeEnum.Add);
				// The inherited processEntity result replaces the record created above, and the
				// keys added after this go on top of it.
				dataList = processEntity(customer, opLockString);

				//Add the additional properties
				dataList.DataList.Add(CHANGE_PRIMARYKEY, slCustomerAccountID);
				dataList.DataList.Add(CHANGE_ACCOUNTTYPE, "Customer");
				dataList.DataList.Add(CHANGE_PRICINGLISTID, customer.CustomerAccount.PriceBandID);
				// Converts by member name, not by value. The TradingAccountType name is parsed
				// into EnumTradingAccountType and sent as that enum's integer, which
				// ProcessAccount casts back. A name missing from EnumTradingAccountType makes
				// Enum.Parse throw.
				dataList.DataList.Add(CHANGE_ACCOUNTINGTYPE, (int)Enum.Parse(typeof(EnumTradingAccountType), customer.CustomerAccount.TradingAccountType.ToString()));
				dataList.DataList.Add(CHANGE_VALUEDISCOUNTGROUP, customer.CustomerAccount.OrderValueDiscountDbKey);
				dataList.DataList.Add(CHANGE_DISCOUNTGROUP, customer.CustomerAccount.CustomerDiscountGroupDbKey);
				dataList.DataList.Add(CHANGE_INVOICEDISCOUNT, customer.InvoiceDiscountPercent);
				dataList.DataList.Add(CHANGE_LINEDISCOUNT, customer.LineDiscountPercent);
				dataList.DataList.Add(CHANGE_AVAILABLECREDIT, customer.TradingAccount.AvailableCredit);
				
				// Additional fields are applied twice: first under the fixed name "Customer", then
				// under this wrapper's EntityName.
				base.ProcessAdditionalFields(customer, dataList, "Customer");
				base.ProcessAdditionalFields(customer, dataList, EntityName);

				ArrayList contactsList = new ArrayList();
				ERPDataList deletedContacts = null;
				// A customer named DELETED_ACCOUNT_NAME, as GetNewTrader creates for
				// pseudo-delete, gets no contact rows. CHANGE_CONTACT is still added, holding an
				// empty list.
				if (customer.Name != DELETED_ACCOUNT_NAME)
				{

					CustomerContactDataWrapper contactPackager = new CustomerContactDataWrapper();
					// Every current contact is sent, not only changed ones, each stamped with the
					// customer's token and its own primary key, followed by the contacts deleted
					// since lastIdentity.
					foreach (CustomerContact contact in customer.Contacts)
					{
						ERPData contactRow = contactPackager.ProcessEntity(contact, opLockString);
						contactRow.DataList.Add("PrimaryKey", contact.PrimaryKey.Value);
						contactsList.Add(contactRow);
					}

					deletedContacts = contactPackager.GetDeleted(lastIdentity, customer.PrimaryKey.Value);
					contactsList.AddRange(deletedContacts.DataList);
				}

				dataList.DataList.Add(CHANGE_CONTACT, contactsList);


				// Addresses
				MideRio.SOP.CustDeliveryAddresses addresses = new MideRio.SOP.CustDeliveryAddresses();
				
				// Unlike contacts, delivery addresses are limited to this customer's rows whose
				// OpLock is greater than lastIdentity converted back to bytes, so only addresses
				// changed since that token are sent.
				addresses.Query.Filters.Add(new Filter("CustomerDbKey", Sage.Common.Data.FilterOperator.Equals, customer.PrimaryKey.Value));
				addresses.Query.Filters.Add(new Filter("OpLock", Sage.Common.Data.FilterOperator.GreaterThan, ConversionHelper.StringToByteArray(lastIdentity)));
				addresses.Find();

				CustomerDeliveryAddressDataWrapper addressDataWrapper = new CustomerDeliveryAddressDataWrapper();
				List<ERPData> addressData = null;

				// If the inherited result already held an address list, it is taken out and
				// extended. The key then appears once, holding both sets of rows, when it is added
				// back below.
				if (dataList.DataList.ContainsKey(CHANGE_ADDRESSES))
				{
					addressData = dataList.DataList[CHANGE_ADDRESSES] as List<ERPData>;
					dataList.DataList.Remove(CHANGE_ADDRESSES);			// transform flat string list into 
				}																																// nested ERPData property
				else { addressData = new List<ERPData>(); }

				for (int i = 0; i < addresses.Count; i++)
				{
					CustDeliveryAddress address = addresses[i];
					
					ERPData addressDataChange = addressDataWrapper.ProcessEntity(address, string.Empty);
					addressData.Add(addressDataChange);
				}

				// Deleted addresses
				deletedContacts = addressDataWrapper.GetDeleted(lastIdentity, customer.PrimaryKey.Value);
				addressData.AddRange(deletedContacts.DataList);

				dataList.DataList.Add(CHANGE_ADDRESSES, addressData);

				Logger.Debug("CalraVo.Services.DataObjects.Customers.ProcessEntity complete.");

				return dataList;
			}
			catch (Exception ex)
			{
				Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Customers.ProcessEntity: {0}, Customer Name: {1}, SLCustomerAccountID: {2}", ex.Message, sageName, slCustomerAccountID), ex);
				throw ex;
			}
		}
		#endregion

		#region Process DateChange
		/// <summary>
		/// Takes a DataChange and saves the account that is specified
		/// </summary>
		/// <param name="change"></param>
		/// <param name="processed"></param>
		/// <param name="entity"></param>
		protected override void ProcessAccount(DataChange change, List<string> processed, MideRio.TradeLedger.Trader entity)
		{
			if (entity == null)
				throw new ArgumentNullException("entity");

			if (entity.GetType() != typeof(Customer))
				throw new ArgumentOutOfRangeException("entity", "Specified Trader must be of type MideRio.SalesLedger.Customer.");

			//Properties specific to Trader Supplier
			Customer cust = entity as Customer;

			// Each customer-specific value is written only when ProcessData returns true for its
			// key. The value is converted from the ChangeList: Int64 for the price band and the
			// two discount-group keys, Int32 cast to EnumTradingAccountType for the account type,
			// and decimal for the two percentages.
			if (ProcessData(change, processed, CHANGE_PRICINGLISTID))
				cust.CustomerAccount.PriceBandID = Convert.ToInt64(change.ChangeList[CHANGE_PRICINGLISTID]);

			if (ProcessData(change, processed, CHANGE_ACCOUNTINGTYPE))
				cust.CustomerAccount.TradingAccountType = (EnumTradingAccountType)Convert.ToInt32(change.ChangeList[CHANGE_ACCOUNTINGTYPE]);

			if (ProcessData(change, processed, CHANGE_VALUEDISCOUNTGROUP))
				cust.CustomerAccount.OrderValueDiscountDbKey = Convert.ToInt64(change.ChangeList[CHANGE_VALUEDISCOUNTGROUP]);

			if (ProcessData(change, processed, CHANGE_DISCOUNTGROUP))
				cust.CustomerAccount.CustomerDiscountGroupDbKey = Convert.ToInt64(change.ChangeList[CHANGE_DISCOUNTGROUP]);

			if (ProcessData(change, processed, CHANGE_INVOICEDISCOUNT))
				cust.InvoiceDiscountPercent = Convert.ToDecimal(change.ChangeList[CHANGE_INVOICEDISCOUNT]);
			
			if (ProcessData(change, processed , CHANGE_LINEDISCOUNT))
				cust.LineDiscountPercent = Convert.ToDecimal(change.ChangeList[CHANGE_LINEDISCOUNT]);

			// UseTaxCodeAsDefault becomes true unless both the company's and the customer's
			// country codes are present and share a primary key, and it is never set to false
			// here. A customer with no country code gets true, as does one whose country differs
			// from the company's.
			MideRio.SystemManager.CountryCode companyCountryCode = MideRio.Application.StaticActiveCompany.CompanyDetails.ContactDetail.CountryCode;
			if (!(companyCountryCode != null && entity.CountryCode != null && companyCountryCode.IsSamePrimaryKey(entity.CountryCode)))
				cust.UseTaxCodeAsDefault = true;
		}

		/// <summary>
		/// Returns the customer's Contacts collection. A null trader, or any type other than
		/// exactly Customer, is rejected.
		/// </summary>
		protected override MideRio.TradeLedger.TraderContacts GetTraderContacts(Trader trader)
		{
			if (trader == null)
				throw new ArgumentNullException("trader");

			if (trader.GetType() != typeof(Customer))
					throw new ArgumentOutOfRangeException("trader", "Specified Trader must be of type MideRio.SalesLedger.Customer.");
			
			MideRio.TradeLedger.TraderContacts contacts = null;
			Customer customer = null; 
			
			customer = trader as Customer;
			contacts = customer.Contacts;

			return contacts;
		}

		protected override string GetTraderPrimaryKey(Trader trader)
		{
			if (trader.GetType() != typeof(Customer))
				throw new ArgumentOutOfRangeException("trader", "Specified Trader must be of type MideRio.SalesLedger.Customer.");

			return ((Customer)trader).SLCustomerAccount.ToString();
		}
		#endregion

		#region Transactions

		/// <summary>
		/// Chooses the account by change type. Create yields a new unsaved customer, Update and
		/// Delete fetch by LocalID parsed as a long, and any other type yields null. A non-numeric
		/// LocalID makes Convert.ToInt64 throw.
		/// </summary>
		protected override Trader GetTrader(DataChange dataChange)
		{
			Customer trader = null;
			
			if (dataChange.ChangeType == ERPTransactionActionEnum.Create)
				trader = CustomerFactory.Factory.CreateNew();
			else if (dataChange.ChangeType == ERPTransactionActionEnum.Update || dataChange.ChangeType == ERPTransactionActionEnum.Delete)
				trader = (Customer)GetTrader(Convert.ToInt64(dataChange.LocalID));

			return trader;
		}

		/// <summary>
		/// Gets the specified account by the db key.  Throws an exception if the account couldnt be found.
		/// </summary>
		/// <param name="dbKey"></param>
		/// <returns></returns>
		protected override Trader GetTrader(long dbKey)
		{
			Customer trader = null;

			// Any exception from the fetch is wrapped with MSG_ENTITYNOTFOUND, keeping the caught
			// exception as inner. A fetch that returns null without throwing passes null through.
			try
			{
				trader = CustomerFactory.Factory.Fetch(dbKey);
			}
			catch (Exception ex)
			{
				throw new Exception(MSG_ENTITYNOTFOUND, ex);
			}
			return trader;
		}
	
		protected override ERPTransactionResult CreateAccount(DataChange dataChange)
		{
			return CreateOrUpdateAccount(dataChange);
		}

		protected override ERPTransactionResult UpdateAccount(DataChange dataChange)
		{
			return CreateOrUpdateAccount(dataChange);
		}

		#endregion

		#region Delete
		/// <summary>
		/// Failures do not escape. Errors from GetTrader or the deletion are caught at the outer
		/// level and reported through the result, with status Failed and the exception's message.
		/// Errors inside the transaction are first wrapped as "Account cannot be deleted.", so that
		/// text becomes the reported message.
		/// </summary>
		public override ERPTransactionResult Delete(DataChange datachange)
		{
			Logger.Debug(string.Format("CalraVo.Services.DataObjects.Trader.Delete({0})",datachange));
			if (datachange == null)
				throw new ArgumentNullException("datachange");

			//Results
			ERPTransactionResult transResult = new ERPTransactionResult();
			transResult.Action = datachange.ChangeType;
			transResult.ForeignID = datachange.ForeignID;
			transResult.Name = datachange.Entity;
			transResult.ERPID = datachange.LocalID;

			Trader trader = null;
			// logging fields
			string tName = string.Empty;

			try
			{
				trader = GetTrader(datachange);
				tName = trader.Name;
				try
				{
					
					using (PersistentObjectTransaction transaction = new PersistentObjectTransaction())
					{
						#region Delete Sub-Objects

						// Addresses are copied into a separate list first, so the deletes run over
						// that list and not over the found collection while it is being
						// enumerated.
						List<MideRio.SOP.CustDeliveryAddress> addressesToDelete = new List<CustDeliveryAddress>();
						MideRio.SOP.CustDeliveryAddresses filteredAddresses = new CustDeliveryAddresses();
						filteredAddresses.Query.Filters.Add(new Filter("CustomerDbKey", trader.PrimaryKey));
						filteredAddresses.Find();

						foreach (MideRio.SOP.CustDeliveryAddress address in filteredAddresses)
							addressesToDelete.Add(address);

						foreach (MideRio.SOP.CustDeliveryAddress address in addressesToDelete)
						{
							address.OKToDeleteDefault();
							address.Delete();
						}

                        // Log this delete
                        AddDuplicateDeleteLog(trader.TradingAccountID.ToString(), DeleteLog.DELMSG_CUSTOMERACCOUNT);

						#endregion

						// The address deletes and the delete-log entry come before the customer
						// row is deleted, all within the same transaction, with Commit as the last
						// step.
						trader.Delete();

						transaction.Commit();
					}
				}
				catch (Exception ex)
				{
					Logger.Error("Account cannot be deleted.", ex);
					throw new Exception("Account cannot be deleted.", ex);
				}


				Logger.Debug("CalraVo.Services.DataObjects.Trader.Delete - Completed Sucessfully");
			}
			catch (Exception ex)
			{
				transResult.Message = ex.Message;
				transResult.Status = ERPTransactionStatusEnum.Failed;
				Logger.Error(string.Format("CalraVo.Services.DataObjects.Customers.Delete failed. {0}, Customer Name: {1}, ERPID: {2}, CRMID: {3}", ex.Message, tName, transResult.ERPID, transResult.ForeignID), ex);
			}
			
			return transResult;

		}
		#endregion

		#region Exists
		/// <summary>
		/// Null or empty input is rejected. Otherwise the account exists when GetDataObject returns
		/// non-null.
		/// </summary>
		public override bool Exists(string detailsToCheck)
		{
			if (detailsToCheck == null || detailsToCheck == string.Empty)
				throw new ArgumentNullException("detailsToCheck");

			if (GetDataObject(detailsToCheck) == null)
				return false;

			return true;
		}
		#endregion

		/// <summary>
		/// Gets a customer from the database
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public MideRio.SalesLedger.Customer GetCustomer(int primaryKey)
		{
			string sourceMethod = "CalraVo.Services.DataObjects.Customers.GetCustomer";
			Logger.Debug(string.Format("{0}({1})", sourceMethod, primaryKey));

			// Validate
			if (primaryKey < 0)
				throw new ArgumentOutOfRangeException("primaryKey");

			// A negative key throws before this try block, so it reaches the caller unwrapped, and
			// zero is accepted. Inside the block, any failure, including CustomerNotFoundException
			// for a missing row, is logged and rethrown as a plain Exception whose message begins
			// with "Exception in" and the method name.
			try
			{
				// Fetch
				DbKey dbKey = new DbKey(primaryKey);
				Customer customer = MideRio.SalesLedger.CustomerFactory.Factory.Fetch(dbKey);

				// If no customer is returned then something is wrong
				if (customer == null)
					throw new MideRio.Exceptions.CustomerNotFoundException();

				Logger.Debug(string.Format("{0} complete.", sourceMethod));
				return customer;
			}
			catch (Exception ex)
			{
				string error = string.Format("Exception in {0}: {1}", sourceMethod, ex.Message);
				Logger.Error(error);
				
				throw new Exception(error, ex);
			}
		}

		/// <summary>
		/// Creates an unsaved customer named DELETED_ACCOUNT_NAME, a name ProcessEntity recognises
		/// and for which it sends no contact rows.
		/// </summary>
		protected override object GetNewTrader()
		{
			Customer newCustomer = MideRio.SalesLedger.CustomerFactory.Factory.CreateNew();

			// this is the temporary name as part of the pseudo delete process
			newCustomer.Name = CyraliaDataWrapper.DELETED_ACCOUNT_NAME;

			return newCustomer;
		}
        
	}
}
