/*
 * Exposes one row of the SLCustomerAccount table as a read-only object. Each public property reads
 * the protected Field member that its MetaDataField attribute names by string, and returns that
 * value as a .NET type. When a read finishes, AfterRead fills AvailableCredit, the one value with
 * no table column behind it, from the credit limit and balance just loaded. AvailableCredit
 * therefore holds a meaningful value only after a read. The FIELD_ constants give the same column
 * names as plain strings.
 */
using System;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Binds the class to the SLCustomerAccount table. Every mapped property below repeats that
    /// table name in its own attribute, except AvailableCredit, which has none.
    /// </summary>
    [PersistentObject(TableName = "SLCustomerAccount")]
    public class CustomerView : Sage.Common.DataAccess.View
    {
        /// <summary>
        /// Column names as plain strings, one for each property. Each value equals the name of the
        /// property it stands for, including AvailableCredit, which has no stored column.
        /// </summary>
        public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
        public const string FIELD_CUSTOMERACCOUNTNUMBER = "CustomerAccountNumber";
        public const string FIELD_CUSTOMERACCOUNTNAME = "CustomerAccountName";
        public const string FIELD_CUSTOMERACCOUNTSHORTNAME = "CustomerAccountShortName";
        public const string FIELD_ACCOUNTBALANCE = "AccountBalance";
        public const string FIELD_CREDITLIMIT = "CreditLimit";
        public const string FIELD_AVAILABLECREDIT = "AvailableCredit";
        public const string FIELD_DEFAULTNOMINALACCOUNTNUMBER = "DefaultNominalAccountNumber";
        public const string FIELD_DEFAULTNOMINALCOSTCENTRE = "DefaultNominalCostCentre";
        public const string FIELD_DEFAULTNOMINALDEPARTMENT = "DefaultNominalDepartment";
        public const string FIELD_ACCOUNTISONHOLD = "AccountIsOnHold";
        public const string FIELD_ACCOUNTOPENED = "AccountOpened";
        public const string FIELD_DATEOFLASTTRANSACTION = "DateOfLastTransaction";
        public const string FIELD_VALUEOFCURRENTORDERSINSOP = "ValueOfCurrentOrdersInSOP";

        /// <summary>
        /// Backing value holders, one per property, none of them assigned in this class. The
        /// getters only read them, and AfterRead is the single place that writes one
        /// (_oAvailableCredit). Their names must stay in step with the FieldPropertyName strings
        /// that refer to them.
        /// </summary>
        protected Sage.ObjectStore.Field _oSLCustomerAccountID;
        protected Sage.ObjectStore.Field _oCustomerAccountNumber;
        protected Sage.ObjectStore.Field _oCustomerAccountName;
        protected Sage.ObjectStore.Field _oCustomerAccountShortName;
        protected Sage.ObjectStore.Field _oAccountBalance;
        protected Sage.ObjectStore.Field _oCreditLimit;
        protected Sage.ObjectStore.Field _oAvailableCredit;
        protected Sage.ObjectStore.Field _oDefaultNominalAccountNumber;
        protected Sage.ObjectStore.Field _oDefaultNominalCostCentre;
        protected Sage.ObjectStore.Field _oDefaultNominalDepartment;
        protected Sage.ObjectStore.Field _oAccountIsOnHold;
        protected Sage.ObjectStore.Field _oAccountOpened;
        protected Sage.ObjectStore.Field _oDateOfLastTransaction;
        protected Sage.ObjectStore.Field _oValueOfCurrentOrdersInSOP;

        /// <summary>
        /// Derives available credit before handing on to the base implementation. The calculation
        /// runs whatever the success flag says, using whatever values the two source fields hold at
        /// that point.
        /// </summary>
        protected override void AfterRead(bool success)
        {
            // Available credit is the limit minus the balance, both read raw and converted to
            // double. A limit of 5000 and a balance of 1200 give 3800. A balance above the limit,
            // say 6500, gives -1500, because no lower bound is applied.
            _oAvailableCredit.ValueRaw = (Convert.ToDouble(_oCreditLimit.ValueRaw) - Convert.ToDouble(_oAccountBalance.ValueRaw));
            // Called after the derived value is set, so the base step already sees AvailableCredit
            // filled in.
            base.AfterRead(success);
        }

        /// <summary>
        /// FieldPropertyName ties this property to _oCustomerAccountNumber by string. The account
        /// number is flagged indexed but not unique; SLCustomerAccountID below is the one flagged
        /// unique.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCustomerAccountNumber", IsIndexed = true, IsUnique = false, DbType = System.Data.DbType.String)]
        public string CustomerAccountNumber
        {
            get { return _oCustomerAccountNumber.GetString(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public long SLCustomerAccountID
        {
            get { return _oSLCustomerAccountID.GetInt64(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCustomerAccountName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string CustomerAccountName
        {
            get { return _oCustomerAccountName.GetString(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCustomerAccountShortName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string CustomerAccountShortName
        {
            get { return _oCustomerAccountShortName.GetString(); }
        }

        /// <summary>
        /// Money columns are declared to the store as Decimal but returned as double through
        /// GetDouble, so values pass through binary floating point on the way out. The invoice line
        /// views instead return decimal.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oAccountBalance", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double AccountBalance
        {
            get { return _oAccountBalance.GetDouble(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCreditLimit", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double CreditLimit
        {
            get { return _oCreditLimit.GetDouble(); }
        }

        /// <summary>
        /// Flagged transient and given no table name, so no column backs it. Its value is whatever
        /// AfterRead last computed.
        /// </summary>
        [MetaDataField(FieldPropertyName = "_oAvailableCredit", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal, IsTransient = true)]
        public double AvailableCredit
        {
            get { return _oAvailableCredit.GetDouble(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oDefaultNominalAccountNumber", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string DefaultNominalAccountNumber
        {
            get { return _oDefaultNominalAccountNumber.GetString(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oDefaultNominalCostCentre", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string DefaultNominalCostCentre
        {
            get { return _oDefaultNominalCostCentre.GetString(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oDefaultNominalDepartment", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string DefaultNominalDepartment
        {
            get { return _oDefaultNominalDepartment.GetString(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oAccountIsOnHold", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Boolean)]
        public bool AccountIsOnHold
        {
            get { return _oAccountIsOnHold.GetBoolean(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oAccountOpened", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public DateTime AccountOpened
        {
            get { return _oAccountOpened.GetDateTime(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oDateOfLastTransaction", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public DateTime DateOfLastTransaction
        {
            get { return _oDateOfLastTransaction.GetDateTime(); }
        }

        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oValueOfCurrentOrdersInSOP", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double ValueOfCurrentOrdersInSOP
        {
            get { return _oValueOfCurrentOrdersInSOP.GetDouble(); }
        }
    }
}
