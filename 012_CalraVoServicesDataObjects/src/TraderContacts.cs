/*
 * Gives the shared data-wrapper base the customer-contact delete-log message, and reports neither
 * an entity collection nor an OpLock field name, returning null for both.
 */
using System;
using CalraVo.Services.Framework;
using Sage.ObjectStore;
using MideRio.TradeLedger;
using MideRio.SalesLedger;
using Sage.Common.DataAccess;
using MideRio.Exceptions;
using CalraVo.Services.DataObjects.Configuration;
using CalraVo.Services.DataObjects.Exceptions;
using MideRio.Integration.CRM;

namespace CalraVo.Services.DataObjects
{
	public class TraderContacts : CyraliaDataWrapper
	{
		/// <summary>
		/// Message name used when contact deletions are logged.
		/// </summary>
		public override string DeleteLogEntityName
		{
			get { return DeleteLog.DELMSG_CUSTOMERCONTACT; }
		}

		public override PersistentObjectCollection EntityCollection
		{
			// Null here, so code reading EntityCollection from this wrapper gets no collection to
			// query.
			get { return null; }
		}

		public override string FIELD_OPLOCK
		{
			get { return null; }
		} 

		public override ERPDataList GetChanges(string lastToken)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		protected override ERPDataList GetCreatedAndUpdated(string lastIdentity)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		protected override ERPDataList GetDeleted(string lastToken)
		{
			throw new Exception("The method or operation is not implemented.");
		}
	}
}
