// Stand-in for the ERP host API namespace MideRio.Common: card payments and common enumerations.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Common
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CardEntry")]
    public partial class CardEntry : Sage.Common.DataAccess.BusinessObject
    {
        public string AuthNumber
        {
            get { return GetValue<string>("AuthNumber"); }
            set { SetValue("AuthNumber", value); }
        }
        public string CPCardProcessor
        {
            get { return GetValue<string>("CPCardProcessor"); }
            set { SetValue("CPCardProcessor", value); }
        }
        public MideRio.Common.CardProcessorTranTypeEnum CPCardProcessorTranType
        {
            get { return GetValue<MideRio.Common.CardProcessorTranTypeEnum>("CPCardProcessorTranType"); }
            set { SetValue("CPCardProcessorTranType", value); }
        }
        public string CardProcessorTranCode
        {
            get { return GetValue<string>("CardProcessorTranCode"); }
            set { SetValue("CardProcessorTranCode", value); }
        }
        public string CurrencyISOCode
        {
            get { return GetValue<string>("CurrencyISOCode"); }
            set { SetValue("CurrencyISOCode", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public string SecurityKey
        {
            get { return GetValue<string>("SecurityKey"); }
            set { SetValue("SecurityKey", value); }
        }
        public string TranCode
        {
            get { return GetValue<string>("TranCode"); }
            set { SetValue("TranCode", value); }
        }
        public string User
        {
            get { return GetValue<string>("User"); }
            set { SetValue("User", value); }
        }
        public decimal Value
        {
            get { return GetValue<decimal>("Value"); }
            set { SetValue("Value", value); }
        }
    }

    public enum CardProcessorTranTypeEnum
    {
        Payment,
        PreAuth,
        Authorise,
        Deferred,
        Clearance,
        Refund,
        Cancel,
        Abort
    }

    public enum EnumTradingAccountType
    {
        EnumTradingAccountTypeNormal,
        EnumTradingAccountTypeCashAccount
    }

    public enum TraderPaymentDueFromEnum
    {
        TraderPaymentDueFromEnumInvoiceDate,
        TraderPaymentDueFromEnumEndOfMonth
    }

    public partial class CardEntryFactory : Sage.ObjectStore.BusinessObjectFactory<CardEntry>
    {
        public static readonly CardEntryFactory Factory = new CardEntryFactory();
    }

    public static partial class EnumUtilities
    {
        public static string EnumToText(object value) { return Sage.Common.Helper.EnumHelper.EnumToText(value); }
    }
}
