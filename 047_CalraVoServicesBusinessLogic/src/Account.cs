/*
 * Handles account changes whose concrete entity type varies by record. For Create, Update and
 * Delete it reads the "AccountType" value from the change's ChangeList, builds the matching Entity
 * through EntityFactory and forwards the call to it. GetChanges is the only operation it serves
 * itself, through the inherited cached data wrapper. Company derives from this class and keeps
 * this dispatch, changing only the reported name.
 */
namespace CalraVo.Services.BusinessLogic
{
	using System;
	using CalraVo.Services.Framework;
	
	public class Account : Entity
	{
		private const string ENTITY_NAME = "account";

		public override string Name
		{
			get { return ENTITY_NAME; }
		}

		public Account()
		{
		}

		public override ERPDataList GetChanges(string lastIdentity)
		{
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Account.GetChanges({0})", lastIdentity));

			// Unlike the base GetChanges, this override rejects an empty identity as well as null,
			// so the data wrapper is only reached with a non-empty value.
			if (string.IsNullOrEmpty(lastIdentity))
			{
				throw new ArgumentNullException("lastIdentity");
			}
			
			return oCyraliaDataWrapper.GetChanges(lastIdentity);
		}

		public override ERPTransactionResult Create(DataChange dataChange, string foreignID)
		{
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Account.Create({0}, {1})", dataChange, foreignID));

			if (dataChange == null)
			{

				throw new ArgumentNullException("detailsToUpdate");
			}

			if (foreignID == null)
			{
				throw new ArgumentNullException("foreignID");
			}

			if (foreignID.Length < 1)
			{
				throw new System.ArgumentException("Parameter must be specified.", "foreignID");
			}

			// The account type string is the only input used to pick the target entity, so a
			// change without a usable AccountType value cannot be routed; the same lookup is
			// repeated in Update and Delete.
			string accountType = dataChange.ChangeList["AccountType"].ToString();

			Entity entity = new EntityFactory().Create(accountType);

			ERPTransactionResult result = entity.Create(dataChange, foreignID);

			Logger.GetLogger().Debug("CalraVo.Services.BusinessLogic.Account.Create called successfully.");

			return result;
		}
		
		public override ERPTransactionResult Update(DataChange dataChange)
		{
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Account.Update({0})", dataChange));

			if (dataChange == null)
			{
				throw new ArgumentNullException("dataChange");
			}

			string accountType = dataChange.ChangeList["AccountType"].ToString();

			Entity entity = new EntityFactory().Create(accountType);

			ERPTransactionResult result = entity.Update(dataChange);

			Logger.GetLogger().Debug("CalraVo.Services.BusinessLogic.Account.Update called successfully.");

			return result;
		}

		public override ERPTransactionResult Delete(DataChange dataChange)
		{
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Account.Delete({0})", dataChange));

			if (dataChange == null)
			{
				throw new ArgumentNullException("dataChange");
			}

			string accountType = dataChange.ChangeList["AccountType"].ToString();

			Entity entity = new EntityFactory().Create(accountType);

			ERPTransactionResult result = entity.Delete(dataChange);

			// Where account already deleted, return success
			if (result.Status == ERPTransactionStatusEnum.Failed && result.Message == "Entity cannot be found.")
			{
				result.Message = "Entity cannot be found.";
				result.Status = ERPTransactionStatusEnum.Success;
			}

			Logger.GetLogger().Debug("CalraVo.Services.BusinessLogic.Account.Delete called sucessfully.");
			
			return result;
		}
	}
}
