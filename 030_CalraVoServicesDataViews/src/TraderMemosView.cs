/*
 * Abstract base for trader memo views: declares read-only memo properties and the protected Fields
 * a subclass binds with its own attributes, as CustomerTranMemosView does for SLTranMemo.
 */
using System;
using Sage.Common;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.Common.Metadata.Entities;
using Sage.Common.Query;
using Sage.Common.Syndication;
using Sage.Common.Utilities;
using Sage.Configuration;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Log;

namespace CalraVo.Services.DataViews
{
	public abstract class TraderMemosView : View
	{
		public const string FIELD_MEMOTEXT						= "MemoText";
		public const string FIELD_MEMOCREATEDBY					= "MemoCreatedBy";
		public const string FIELD_MEMOCREATEDDATETIME			= "MemoCreatedDateTime";
		public const string FIELD_MEMOISACTIVE					= "MemoIsActive";
		
		public abstract string MemoText { get; }
		public abstract string MemoCreatedBy { get; }
		public abstract DateTime MemoCreatedDateTime { get; }
		public abstract bool MemoIsActive { get; }

		protected Field _oMemoText;
		protected Field _oMemoCreatedBy;
		protected Field _oMemoCreatedDateTime;
		protected Field _oMemoIsActive;

        /// <summary>
        /// No member here reads these two; CustomerTranMemosView binds both to SLPostedCustomerTran
        /// columns for its reference properties.
        /// </summary>
        protected Field _oUniqueReferenceNumber;  
        protected Field _oTransactionReference;
    }
}
