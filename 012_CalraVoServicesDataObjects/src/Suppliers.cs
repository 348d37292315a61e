/*
 * Adapts purchase-ledger suppliers to the generic trader synchronisation of Traders by supplying
 * the supplier-specific lookups, creation, deletion and conversion steps. The inherited flow
 * resolves a supplier through GetTrader, which creates one for inserts and fetches by numeric key
 * for updates and deletes. Create and update both route to the inherited CreateOrUpdateAccount.
 * ProcessEntity flattens a supplier, its contacts and its deleted contacts into an ERPData record.
 * The only state held is a purchase ledger that is fetched once and then cached.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Collections;
using System.Collections.Generic;

using log4net;
using CalraVo.Services.Framework;
using Sage.Utils;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using MideRio.Common;
using Sage.ObjectStore;

using MideRio.Exceptions.Commercials;
using MideRio.Exceptions.Financials;
using MideRio.Integration.CRM;
using MideRio.TradeLedger;
using MideRio.PurchaseLedger;

namespace CalraVo.Services.DataObjects{
	public class Suppliers : Traders{
		/// <summary>
		/// Starts null and is filled on the first GetTradeLedger call, after which this instance
		/// reuses the same ledger.
		/// </summary>
		private PurchaseLedger _purchaseLedger;

	#region Constructor

		public Suppliers(){}

	# endregion

	#region Poperties

		public override string DeleteLogEntityName{
			get{
				return DeleteLog.DELMSG_SUPPLIERACCOUNT;
			}
		}

		public override PersistentObjectCollection EntityCollection{
			get{
				return SuppliersFactory.Factory.CreateNew();
			}
		}

		/// <summary>
		/// Static, so it hides rather than overrides any base member, and it always returns null.
		/// </summary>
		public static string EntityForeignKeyName{
			get{
				return null;
			}
		}

		public override string FIELD_OPLOCK{
			get{
				return "OpLock";
			}
		}

	#endregion

	#region Delete Template Method (Calls delete and process specific entity types)

		/// <summary>
		/// A null change throws, but every later failure is caught and reported through the
		/// returned result with Status set to Error. The result copies the action, foreign ID,
		/// entity name and local ID from the change before any lookup runs.
		/// </summary>
		public override ERPTransactionResult Delete(DataChange datachange){
			Logger.Debug(string.Format("CalraVo.Services.DataObjects.Trader.Delete({0})", datachange));
			if (datachange == null)
			{
				throw new System.ArgumentNullException("datachange");
			}
			ERPTransactionResult result = new ERPTransactionResult();
			result.Action = datachange.ChangeType;
			result.ForeignID = datachange.ForeignID;
			result.Name = datachange.Entity;
			result.ERPID = datachange.LocalID;

			Trader trader = null;
			string traderName = String.Empty; // Used only for logging/debugging purposes
			try{
				trader = GetTrader(datachange);
				// If GetTrader returns null, reading Name throws here and the outer catch reports
				// it.
				traderName = trader.Name;

				// Do the delete
				try
				{
					// The delete-log entry and the delete share one transaction, and Commit runs
					// only after both succeed.
					PersistentObjectTransaction trans = new PersistentObjectTransaction();
					using(trans){
						AddDuplicateDeleteLog(trader.TradingAccountID.ToString(), DeleteLog.DELMSG_SUPPLIERACCOUNT);
						trader.Delete();
						trans.Commit();
					}
				}
				catch (Exception ex){
					// The inner error is wrapped with a fixed message, so result.Message becomes
					// "Account cannot be deleted." rather than the underlying text.
					Logger.Error("Account cannot be deleted.",ex);
					throw new Exception("Account cannot be deleted.", ex);
				}
				Logger.Debug("CalraVo.Services.DataObjects.Trader.Delete - Completed Sucessfully");
			}
			catch (Exception ex){
				result.Message = ex.Message;
				result.Status = ERPTransactionStatusEnum.Error;
				Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Suppliers.Delete: {0}, Supplier Name: {1}, ERPID: {2}, CRMID: {3}",
					ex.Message, traderName, result.ERPID, result.ForeignID),ex);
			}
			return result;
		}

	#endregion

	#region Special Purpose Template Methods
		protected override TradeLedger GetTradeLedger(){
			Logger.GetLogger().Debug(string.Format("()"));
			if (_purchaseLedger == null) {
				_purchaseLedger = PurchaseLedgerFactory.Factory.Fetch();
			}
			Logger.GetLogger().Debug(string.Format("Complete"));
			return _purchaseLedger;
		}/// GetTradeLedger()

		/// <summary>
		/// Throws on a null or empty reference; otherwise returns true exactly when the factory
		/// finds a supplier for that reference.
		/// </summary>
		protected override bool IsExistingAccount(string accountRef){
			Logger.GetLogger().Debug(string.Format("({0})", accountRef));
			if (string.IsNullOrEmpty(accountRef)){
				throw new System.ArgumentNullException("accountRef");
			}
			bool found=false;
			Supplier supplier=null;
			supplier = SupplierFactory.Factory.Fetch(accountRef);
			if (supplier == null){
				found = false;
			} else {
				found = true;
			}
			Logger.GetLogger().Debug(string.Format("Complete"));
			return found;
		}/// IsExistingAccount(string)
		
		/// <summary>
		/// For BACS accounts, the routing number is required to be set on the Sage
		/// side. Since CRM does not have this information, we need to manually set them
		/// so that the accounts will import properly into FensaTec.
		/// </summary>
		/// <param name="change">Needed only for type information.</param>
		/// <param name="processed">Needed only for the BACS name, which we don't actually bother to set.</param>
		/// <param name="entity"></param>
		protected override void ProcessAccount(DataChange change, List<string> processed, Trader entity){
			// The exact type comparison rejects subclasses of Supplier as well as other traders.
			if (entity == null){
				throw new ArgumentNullException("entity");
			}
			if (entity.GetType() != typeof (Supplier)){
				throw new System.ArgumentOutOfRangeException("entity", "Specified Trader must be of type MideRio.PurchaseLedger.Supplier.");
			}
			// Handle adding the signal BACS fields for inserts.
			if (change.ChangeType == ERPTransactionActionEnum.Insert){
				Supplier supplier = (entity as Supplier);
				if (supplier != null && supplier.SupplierPaymentGroup.PaymentGroup.IsElectronic){
					SupplierBank bank = supplier.SupplierBanks.PrimaryBank;
					bank.BankSortCode = "000000";
					bank.BankAccountReference = "0";
				}
			}
		}/// ProcessAccount(DataChange, List<string>, Trader)
	
		protected override MideRio.TradeLedger.TraderContacts GetTraderContacts(Trader trader){
			if (trader == null){
				throw new System.ArgumentNullException("trader");
			}
			// As in ProcessAccount, only an exact Supplier passes; the contacts returned are the
			// supplier's own collection.
			if (trader.GetType() != typeof (Supplier)){
				throw new System.ArgumentOutOfRangeException("trader", "Specified Trader must be of type MideRio.PurchaseLedger.Supplier.");
			}
			MideRio.TradeLedger.TraderContacts contacts = null;
			Supplier obj = null;
			obj = (trader as Supplier);
			contacts = obj.Contacts;
			return contacts;
		}/// GetTraderContacts(Trader)
		
		protected override String GetTraderPrimaryKey(Trader trader){
			if (trader.GetType() != typeof (Supplier)){
				throw new System.ArgumentOutOfRangeException("trader", "Specified Trader must be of type MideRio.PurchaseLedger.Supplier.");
			}
			// The PLSupplierAccount value, as a string, serves as the trader's key.
			return ((Supplier)trader).PLSupplierAccount.ToString();
		}

		/// <summary>
		/// An insert gets a new unsaved supplier, while an update or delete parses LocalID as a
		/// 64-bit number and fetches it. Any other change type returns null.
		/// </summary>
		protected override Trader GetTrader(DataChange dataChange){
			Supplier supplier = null;
			if (dataChange.ChangeType == ERPTransactionActionEnum.Insert){
				supplier = SupplierFactory.Factory.CreateNew();
			}else if (dataChange.ChangeType == ERPTransactionActionEnum.Update
					|| dataChange.ChangeType == ERPTransactionActionEnum.Delete){
				supplier = (Supplier)GetTrader(Convert.ToInt64(dataChange.LocalID));
			}

			return supplier;
		}/// GetTrader(dataChange)

		protected override Trader GetTrader(long dbKey){
			Supplier supplier = null;
			// Get the trader
			try{
				// Any fetch failure is rethrown as an MSG_ENTITYNOTFOUND exception with the
				// original as the inner exception.
				supplier = SupplierFactory.Factory.Fetch((DbKey)dbKey);
			}catch (Exception ex){
				throw new Exception(MSG_ENTITYNOTFOUND, ex);
			}
			return supplier;
		}/// GetTrader(dbKey)

		/// <summary>
		/// A supplier given DELETED_ACCOUNT_NAME is later recognised by ProcessEntity, which then
		/// skips its contacts.
		/// </summary>
		protected override object GetNewTrader(){
			Supplier supplier = SupplierFactory.Factory.CreateNew();
			supplier.Name = DELETED_ACCOUNT_NAME;
			return supplier;
		}/// GetNewTrader()

	#endregion

	#region CRUD Route Methods

		protected override ERPTransactionResult CreateAccount(DataChange dataChange){
			return CreateOrUpdateAccount(dataChange);
		}/// CreateAccount(dataChange)
		
		protected override ERPTransactionResult UpdateAccount(DataChange dataChange){
			return CreateOrUpdateAccount(dataChange);
		}/// UpdateAccount(dataChange)
		
		#endregion
		
	#region ProcessEntity

		/// <summary>
		/// A null opLock makes the three-argument overload use the supplier's own OpLock bytes.
		/// </summary>
		public override ERPData ProcessEntity(object entity, string lastIdentity){
			return ProcessEntity(entity, lastIdentity, (string) null);
		}
		
		/// <summary>
		/// For a pseudo-delete, lastIdentity doubles as the lock value. For example, with
		/// lastIdentity "42", both the record and its contacts are processed with opLock "42".
		/// </summary>
		public override ERPData ProcessEntity(object entity, string lastIdentity, bool pseudoDelete){
			if (pseudoDelete){
				return ProcessEntity(entity, lastIdentity, lastIdentity);
			}
			return ProcessEntity(entity, lastIdentity, (string) null);
		}
		
		/// <summary>
		/// Accepts only an exact Supplier; any failure after the type checks is logged with
		/// whatever name and key were read so far, then rethrown.
		/// </summary>
		protected ERPData ProcessEntity(object entity, string lastIdentity, string opLock){
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.Suppliers.ProcessEntity({0})", entity));
			if (entity == null){
				throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
			}
			if (entity.GetType() != typeof (Supplier)){
				throw new ArgumentOutOfRangeException("entity", string.Format("Expected type MideRio.PurchaseLedger.Supplier but got {0}", entity.GetType()));
			}
			
			string primaryKey = string.Empty;
			string companyName = string.Empty;
			try{

				Supplier supplier = (entity as Supplier);
				primaryKey = supplier.PLSupplierAccount.ToString();
				companyName = supplier.Name;
				string withOpLock = opLock;
				if (withOpLock == null) {
					// The supplier's OpLock bytes are converted to a string only when the caller
					// gave no lock value.
					withOpLock = ConversionHelper.ByteArrayToString(supplier.OpLock); 
				}
				ERPData data = new ERPData(withOpLock, ERPChangeTypeEnum.NotApplicable);
				// This is the hack to get us through the OpLock issue.
				data = processEntity(supplier, withOpLock);
				
				// These keys are added to the record produced by processEntity.
				data.DataList.Add("PrimaryKey", primaryKey);
				data.DataList.Add("AccountType", "Supplier");
				
				// Set the price group (None By Default).  This is the only pricing band that is
				// added.  Let the sales orders sync create any other price bands it needs.
				object erpPricingListId = new PriceBands().GetAnyPriceBandPrimaryKey();
				// Every supplier record carries the same band key, from whichever price band
				// GetAnyPriceBandPrimaryKey returns.
				data.DataList.Add("ERPPricingListID", erpPricingListId);

				// Create the contact list.
				ArrayList contactList = new ArrayList();
				// Each contact is converted with the same lock value as its supplier and tagged
				// with its own primary key. The deletion records the helper returns for
				// lastIdentity and this supplier's key are then appended to the list.
				if (supplier.Name != DELETED_ACCOUNT_NAME){
					SupplierContactDataWrapper helper = new SupplierContactDataWrapper();
					// Go through the list of Supplier Contacts
					foreach (SupplierContact contact in supplier.Contacts) {
						ERPData element = helper.ProcessEntity(contact, withOpLock);
						element.DataList.Add("PrimaryKey", contact.PrimaryKey.Value);
						contactList.Add(element);
					}

					ERPDataList deletesForContacts = helper.GetDeleted(lastIdentity, supplier.PrimaryKey.Value);
					contactList.AddRange(deletesForContacts.DataList);
				}
				// The Contact entry is always present; it is empty for a supplier named
				// DELETED_ACCOUNT_NAME.
				data.DataList.Add("Contact", contactList);
				Logger.GetLogger().Debug("CalraVo.Services.DataObjects.Suppliers.ProcessEntity complete.");
				return data;
			}catch (Exception e){
				Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Suppliers.ProcessEntity: {0}, Supplier Name: {1}, PLSupplierAccountID: {2}",
					e.Message, companyName, primaryKey), e);
				throw e;
			}
		}/// ProcessEntity(object, string, string)
		#endregion
	}
}
