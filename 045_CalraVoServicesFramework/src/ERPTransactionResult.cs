/*
 * A mutable record of one ERP operation's outcome: its status, action, entity name, message, the
 * ERP and foreign IDs, and an ordered list of nested results for child operations.
 */
using System.Collections.Generic;

namespace CalraVo.Services.Framework
{
    public class ERPTransactionResult
    {
        /// <summary>
        /// Holds Success, the enum's zero value, until a caller sets a status.
        /// </summary>
        private ERPTransactionStatusEnum transactionStatus;

        private string entityName;

        private string messageField;

        /// <summary>
        /// Holds None, also named Unknown, until a caller sets an action.
        /// </summary>
        private ERPTransactionActionEnum transactionAction;

        private string foreignID;

        private string erpID;

        /// <summary>
        /// Created with the object, so the sub-result members never see a null list; entries keep
        /// the order in which they were added.
        /// </summary>
        private List<ERPTransactionResult> subResults = new List<ERPTransactionResult>();

        public ERPTransactionResult()
        {
        }

        public ERPTransactionStatusEnum Status
        {
            get
            {
                return this.transactionStatus;
            }
            set
            {
                this.transactionStatus = value;
            }
        }

        public string Name
        {
            get
            {
                return this.entityName;
            }
            set
            {
                this.entityName = value;
            }
        }

        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public ERPTransactionActionEnum Action
        {
            get
            {
                return this.transactionAction;
            }
            set
            {
                this.transactionAction = value;
            }
        }

        public string ForeignID
        {
            get
            {
                return this.foreignID;
            }
            set
            {
                this.foreignID = value;
            }
        }

        public string ERPID
        {
            get
            {
                return this.erpID;
            }
            set
            {
                this.erpID = value;
            }
        }

        /// <summary>
        /// Nothing removes entries, so once this is true it stays true.
        /// </summary>
        public bool HasSubResults
        {
            get
            {
                return subResults.Count > 0;
            }
        }

        /// <summary>
        /// No check is made, so a null or duplicate entry is stored and counted like any other.
        /// </summary>
        public void AddSubResult(ERPTransactionResult result)
        {
            this.subResults.Add(result);
        }

        /// <summary>
        /// Returns a new array on each call, so changing that array leaves the stored list
        /// unchanged, though its elements are the same objects.
        /// </summary>
        public ERPTransactionResult[] GetSubResults()
        {
            return this.subResults.ToArray();
        }
    }
}
