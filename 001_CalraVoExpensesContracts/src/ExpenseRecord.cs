/*
 * Data contract for the line-level fields of one expense item; it implements IExpenseRecord and
 * adds an OpLock byte array. AddExpenseItemRequest sends it together with a sheet id. Its copy
 * constructor copies the same fields as Expense.PopulateExpenseRecord. It also carries over OpLock
 * when the source is another ExpenseRecord.
 */
using System;
using System.Runtime.Serialization;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Expenses.Contracts
{
    [DataContract]
    public class ExpenseRecord : IExpenseRecord
    {
        public ExpenseRecord()
        {
        }

        /// <summary>
        /// There is no null check, so a null argument throws NullReferenceException at the first
        /// property read.
        /// </summary>
        public ExpenseRecord(IExpenseRecord expenseRecord)
        {
            this.ClaimRecordId = expenseRecord.ClaimRecordId;
            this.ProjectId = expenseRecord.ProjectId;
            this.ProjectItemId = expenseRecord.ProjectItemId;
            this.CategoryGroupId = expenseRecord.CategoryGroupId;
            this.CategoryItemId = expenseRecord.CategoryItemId;
            this.ExpenseRecordStatus = expenseRecord.ExpenseRecordStatus;
            this.DateIncurred = expenseRecord.DateIncurred;
            this.Notes = expenseRecord.Notes;
            this.TaxCodeId = expenseRecord.TaxCodeId;
            this.Quantity = expenseRecord.Quantity;
            this.GrossAmount = expenseRecord.GrossAmount;
            this.NetAmount = expenseRecord.NetAmount;
            this.TaxAmount = expenseRecord.TaxAmount;
            // OpLock is not part of IExpenseRecord, so it is copied only from another ExpenseRecord.
            ExpenseRecord record = expenseRecord as ExpenseRecord;
            // For an Expense or any other IExpenseRecord, the cast yields null and OpLock stays
            // null.
            if (record != null)
            {
                this.OpLock = record.OpLock;
            }
            this.ReceiptAttached = expenseRecord.ReceiptAttached;
        }

        [DataMember]
        public long? ClaimRecordId { get; set; }

        [DataMember]
        public long? ProjectId { get; set; }

        [DataMember]
        public long? ProjectItemId { get; set; }

        [DataMember]
        public long? CategoryGroupId { get; set; }

        [DataMember]
        public long? CategoryItemId { get; set; }

        /// <summary>
        /// Uses ExpenseSheetStatusEnum, the same enum type as the sheet status.
        /// </summary>
        [DataMember]
        public ExpenseSheetStatusEnum ExpenseRecordStatus { get; set; }

        /// <summary>
        /// Not nullable, so a record that is never assigned sends DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DateIncurred { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public long? TaxCodeId { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? GrossAmount { get; set; }

        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public decimal? TaxAmount { get; set; }

        [DataMember]
        public ExpenseReceiptAttachedStatusEnum ReceiptAttached { get; set; }

        [DataMember]
        public byte[] OpLock { get; set; }
    }
}
