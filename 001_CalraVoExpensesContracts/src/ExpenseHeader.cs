/*
 * Data contract that implements IExpenseSheet and holds only sheet-level fields;
 * UpdateExpenseHeaderRequest sends it. Its copy constructor reads from any IExpenseSheet, and
 * Expense also qualifies because its confirmation constructor passes itself to
 * PopulateExpenseSheet.
 */
using System;
using System.Runtime.Serialization;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Expenses.Contracts
{
    [DataContract]
    public class ExpenseHeader : IExpenseSheet
    {
        public ExpenseHeader()
        {
        }

        /// <summary>
        /// The argument is read without a null check, so null throws NullReferenceException.
        /// RejectReason is not copied and stays null, and CombinedOpLock keeps the source's array
        /// reference.
        /// </summary>
        public ExpenseHeader(IExpenseSheet expense)
        {
            this.ClaimSheetId = expense.ClaimSheetId;
            this.ClaimNumber = expense.ClaimNumber;
            this.PaymentMethod = expense.PaymentMethod;
            this.SupplierAccountId = expense.SupplierAccountId;
            this.BankAccountId = expense.BankAccountId;
            this.NominalAccountNumber = expense.NominalAccountNumber;
            this.Reference = expense.Reference;
            this.ClaimDate = expense.ClaimDate;
            this.ExpenseSheetStatus = expense.ExpenseSheetStatus;
            this.CurrencyId = expense.CurrencyId;
            this.GrossAmountTotal = expense.GrossAmountTotal;
            this.CombinedOpLock = expense.CombinedOpLock;
        }

        [DataMember]
        public long? ClaimSheetId { get; set; }

        [DataMember]
        public string ClaimNumber { get; set; }

        [DataMember]
        public PaymentMethodEnum PaymentMethod { get; set; }

        [DataMember]
        public long? SupplierAccountId { get; set; }

        [DataMember]
        public long? BankAccountId { get; set; }

        [DataMember]
        public string NominalAccountNumber { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public DateTime ClaimDate { get; set; }

        [DataMember]
        public ExpenseSheetStatusEnum ExpenseSheetStatus { get; set; }

        /// <summary>
        /// Not nullable, so a header that is never assigned sends 0.
        /// </summary>
        [DataMember]
        public long CurrencyId { get; set; }

        [DataMember]
        public decimal? GrossAmountTotal { get; set; }

        /// <summary>
        /// Set only by direct assignment, because the copy constructor above skips it.
        /// </summary>
        [DataMember]
        public string RejectReason { get; set; }

        [DataMember]
        public byte[] CombinedOpLock { get; set; }
    }
}
