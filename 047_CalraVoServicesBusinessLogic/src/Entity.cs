namespace CalraVo.Services.BusinessLogic
{
	using System;
	using CalraVo.Services.Framework;
	using System.Collections.Generic;
	using System.Xml;
    using System.Xml.XPath;
	
	/// <summary>
	/// Abstract class for Entity objects
	/// </summary>
	public abstract class Entity
	{
		/// <summary>
		/// When set, derived entities are expected to skip inactive records; nothing in this class
		/// reads it.
		/// </summary>
		public bool IgnoreInactiveEntities;

		/// <summary>
		/// Created on first access through Entities, so derived classes never see null.
		/// </summary>
		private List<Entity> entities;
		/// <summary>
		/// Entities list contain dependnant entities relative to the parent entity.
		///  Each entity class has the responsibility of determining when these subordinate entity objects need creating.
		/// </summary>
		protected List<Entity> Entities
		{
			get
			{
				if (entities == null)
				{
					entities = new List<Entity>();
				}
				return entities;
			}
		}

		/// <summary>
		/// CyraliaDataWrapper object - to cache connection
		/// </summary>
		private IDataAccessor _CyraliaDataWrapper;

		/// <summary>
		/// Applies the changes in list order and returns one result per change processed. The first
		/// change that throws stops the batch: the exception is logged, not rethrown, and the
		/// returned array only holds results for the changes before it. Callers must compare the
		/// result count with the input count to detect a partial run.
		/// </summary>
		public virtual ERPTransactionResult[] ExecuteTransactions(TransactionList changeList)
		{
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Entity.ExecuteTransactions({0})", changeList));

			if (changeList == null)
			{
				throw new ArgumentNullException("changeList");
			}

			List<ERPTransactionResult> result = new List<ERPTransactionResult>();

			foreach (DataChange change in changeList.TransactionsList)
			{
				try
				{
					ERPTransactionResult resultItem = ProcessChange(change);
					result.Add(resultItem);
				}
				catch(Exception ex)
				{
					Logger.Error("ProcessChange failed: " + ex.Message);
					// Later changes are skipped rather than attempted, so a failed change never
					// runs ahead of the ones after it.
					break;
				}
			}

			Logger.GetLogger().Debug("CalraVo.Services.BusinessLogic.Entity.ExecuteTransactions called successfully.");

			return result.ToArray();
		}

		#region Abstract

		public abstract string Name { get; }
		#endregion

		#region Virtual
		/// <summary>
		/// Gets the cyralia data wrapper.
		/// This property is lazy loaded and caches the connection.
		/// This should be used by derived classes to manipulate data
		/// </summary>
		/// <value>The cyralia data wrapper.</value>
		protected IDataAccessor oCyraliaDataWrapper
		{
			get
			{
				// Resolved once per entity instance and reused. If DataObjectName is empty the
				// accessor stays null and is resolved again on every access.
				if (_CyraliaDataWrapper == null)
				{
					_CyraliaDataWrapper = DataAccessor;
				}
				return _CyraliaDataWrapper;
			}
		}

		/// <summary>
		/// Gets the data object.
		/// </summary>
		/// <value>The data object.</value>
		protected IDataAccessor DataAccessor
		{
			// Resolves a new accessor on every read; use oCyraliaDataWrapper to reuse the cached
			// one. Returns null when DataObjectName is null or empty.
			get
			{
				IDataAccessor result = null;

				// The DataObjectName is the entity's name unless the entity does not have a direct mapping to
				// a table/tables in which case it can be overridden.
				if (!string.IsNullOrEmpty(DataObjectName))
				{
					try
					{
						result = InjectionFactory<IDataAccessor>.CreateInstance(DataObjectName);
					}
					catch (Microsoft.Practices.Unity.ResolutionFailedException)
					{
						// Unity resolution failures get their own message so a missing container
						// registration is easy to tell apart from other construction errors.
						throw new Exception(string.Format("Unable to create '{0}', if it is an injected dependency check it is correctly configured in configuration.", DataObjectName));
					}
					catch (Exception ex)
					{
						throw new Exception(string.Format("Unable to create '{0}'", DataObjectName), ex);
					}
				}

				return result;
			}
		}

		/// <summary>
		/// This is the key used to resolve the IDataAccessor from the container, so overriding it
		/// changes which accessor an entity gets.
		/// </summary>
		public virtual string DataObjectName
		{
			get
			{
				return Name;
			}
		}

		/// <summary>
		/// Gets the name of the data accessor foreign key used to create linked entities
		/// If null is returned, linked entites will be created first and the 
		/// ForeignID passed along.
		/// </summary>
		/// <value>The foreignkey.</value>
		public virtual string DataAccessorForeignKey
		{
			get
			{
				// Foreign key not being used - if GUID then this should be returned here
				return null;
			}
		}

		/// <summary>
		/// Gets the data accessor table's default column
		/// </summary>
		public virtual string DataAccessorDefaultColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The base Create, Update and Delete always throw. A derived entity that does not override
		/// them fails its change, and ExecuteTransactions stops the rest of the batch.
		/// </summary>
		public virtual ERPTransactionResult Create(DataChange detailsToCreate, string foreignID)
		{
			Logger.Warn(string.Format("GalleLixs.BusinessLogic.{0}.Create - This entity does not spport CRM->ERP changes.",
													Name));
			throw new NotImplementedException(string.Format("Create not implemented in Entity {0}", Name));
		}
		
		public virtual ERPTransactionResult Update(DataChange detailsToUpdate)
		{
			Logger.Warn(string.Format("GalleLixs.BusinessLogic.{0}.Update - This entity does not spport CRM->ERP changes.",
													Name));
			throw new NotImplementedException(string.Format("Update not implemented in Entity {0}", Name));
		}

		public virtual ERPTransactionResult Delete(DataChange detailsToDelete)
		{
			Logger.Warn(string.Format("GalleLixs.BusinessLogic.{0}.Delete - This entity does not spport CRM->ERP changes.",
													Name));
			throw new NotImplementedException(string.Format("Delete not implemented in Entity {0}", Name));
		}

		public virtual ERPDataList GetChanges(string lastIdentity)
		{
			Logger.GetLogger().Debug(string.Format("({0})", lastIdentity));

			ERPDataList result = null;

			try
			{
				result = oCyraliaDataWrapper.GetChanges(lastIdentity);
				Logger.GetLogger().Debug("Complete.");

				return result;
			}
			catch (Exception ex)
			{
				Logger.Error(ex.Message, ex);
				// Rethrown with the same message and the original as inner exception after
				// logging, so callers get the cause without the logger being required.
				throw new Exception(ex.Message, ex);
			}
		}

		public virtual void CreateEntities()
		{
			Logger.Warn(string.Format("GalleLixs.BusinessLogic.{0}.CreateEntities - This entity does not spport CRM->ERP changes.",
													Name));
			throw new NotImplementedException(string.Format("CreateEntities not implemented in Entity {0}", Name));
		}


		public virtual ERPData GetInformation(string reference)
		{
			Logger.Warn(string.Format("GalleLixs.BusinessLogic.{0}.GetInformation - This entity does not spport CRM->ERP changes.",
													Name));
			throw new NotImplementedException(string.Format("GetInformation not implemented in Entity {0}", Name));
		}

		/// <summary>
		/// Get as ERPData object
		/// </summary>
		public virtual ERPData GetInformationAsObject(string reference)
		{
			Logger.Warn(string.Format("GalleLixs.BusinessLogic.{0}.GetInformationAsObject - This entity does not spport CRM->ERP changes.",
													Name));
			throw new NotImplementedException(string.Format("GetInformationAsObject not implemented in Entity {0}", Name));
		}

		public virtual XmlNode GetConfiguration()
		{
			// Uses a freshly resolved accessor rather than the cached one; returns null when no
			// accessor name is set.
			IDataAccessor dao = DataAccessor;
			if (dao != null)
				return dao.GetConfiguration();

			return null;
		}
		#endregion

		private ERPTransactionResult ProcessChange(DataChange change)
		{
			Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Entity.ProcessChange({0})", change));

			if (change == null)
			{
				throw new ArgumentNullException("change");
			}

			ERPTransactionResult result = null;

			switch (change.ChangeType)
			{
				case ERPTransactionActionEnum.Create:
					// A Create must carry its foreign ID inside ChangeList under "ForeignID";
					// without it the change throws and the batch stops.
					if (!change.ChangeList.ContainsKey("ForeignID"))
					{
						throw new System.Exception("No foreign id was specified in the DataChange object.");
					}
					string foreignId = change.ChangeList["ForeignID"].ToString();
					result = Create(change, foreignId);
					break;
				case ERPTransactionActionEnum.Update:
					result = Update(change);
					break;
				case ERPTransactionActionEnum.Delete:
					result = Delete(change);
					break;
				default:
					Logger.Error("Unexepected Transaction Action enumeration value: " + change.ChangeType);
					throw new System.ArgumentOutOfRangeException("Unexepected Transaction Action enumeration value: " + change.ChangeType);
			}

			Logger.GetLogger().Debug("CalraVo.Services.BusinessLogic.Entity.ProcessChange called successfully.");

			return result;
		}
	}
}
