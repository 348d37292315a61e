/*
 * Extends the shared report-conversion base class by overriding two hooks: one creates the
 * NativeXML object, and the other turns a numeric report type into key-type criteria.
 * ConvertKeyTypesToCriteria picks the criteria with a switch over the REPORT_ constants and
 * appends zero, one or three of them to the list the caller passes in. It builds each criterion
 * through CriterionFactory, using a KeyTypeEnum value cast to int and the inherited NativeXML
 * member. The class also holds this module's numeric code tables: enums for lookups, joins and key
 * types, plus internal constants for report types and criterion IDs. It declares no instance
 * fields.
 */
using System.Collections.Generic;

using Sage.MMS.Reporting.Conversion;
using Sage.Reporting.Model;

namespace MMSPCRep.dll.Conversion
{
    /// <summary>
    /// The base class has the same simple name, so it is written fully qualified. Inside this
    /// namespace an unqualified ConvertReport would bind to this class itself, because types in the
    /// enclosing namespace are found before those brought in by using directives, and a class
    /// cannot name itself as its base.
    /// </summary>
    public class ConvertReport : Sage.MMS.Reporting.Conversion.ConvertReport
    {
        /// <summary>
        /// Only forwards to the base parameterless constructor. The class declares no instance
        /// fields of its own, so whatever state an instance has comes entirely from the base
        /// constructor.
        /// </summary>
        public ConvertReport()
            : base()
        {}

        /// <summary>
        /// Numeric lookup codes, each with its value written out, so inserting or reordering
        /// members never changes an existing number. The values run from 0 to 49 with no gaps or
        /// repeats, so the next free value is 50. The enum is public and nested, so code elsewhere
        /// names it as ConvertReport.LookupEnum.
        /// </summary>
        public enum LookupEnum {
            /// <summary>
            /// Zero is the value of any LookupEnum that was never assigned, such as
            /// default(LookupEnum) or an uninitialised field. An unset lookup therefore reads as
            /// NONE rather than as a real lookup.
            /// </summary>
            REPLOOKUP_NONE                              = 0,
            REPLOOKUP_BASE_DATE                         = 1,
            REPLOOKUP_CRITERION                         = 2,
            REPLOOKUP_DATE                              = 3,
            REPLOOKUP_FALSE                             = 4,
            REPLOOKUP_IS_NULL                           = 5,
            REPLOOKUP_MONTH                             = 6,
            REPLOOKUP_NO                                = 7,
            REPLOOKUP_NOT_NULL                          = 8,
            /// <summary>
            /// Values 0 to 11 run in alphabetical order of their upper-case names and are mostly
            /// general words such as DATE, TRUE and YES. StockItemCode sits at 9 within that run,
            /// and the mixed-case, record-specific names carry on from 12.
            /// </summary>
            REPLOOKUP_StockItemCode                     = 9,
            REPLOOKUP_TRUE                              = 10,
            REPLOOKUP_YES                               = 11,
            /// <summary>
            /// When a member is cast to int, only its number is passed on. In that use, renaming a
            /// member changes nothing, while renumbering it changes what is passed.
            /// </summary>
            REPLOOKUP_ProjectCode                       = 12,
            REPLOOKUP_CustomerAccountNumber             = 13,
            REPLOOKUP_BillNumber                        = 14,
            REPLOOKUP_PCCostItem                        = 15,
            REPLOOKUP_PCCostItemType                    = 16,
            REPLOOKUP_FinancialPeriod                   = 17,
            REPLOOKUP_BillLineNo                        = 18,
            REPLOOKUP_ProjectItemStatusID               = 19,
            REPLOOKUP_PersonCompanyName                 = 20,
            REPLOOKUP_Employee                          = 21,
            REPLOOKUP_EmployeeCostCentre                = 22,
            REPLOOKUP_EmployeeDepartment                = 23,
            REPLOOKUP_TSPaymentFrequencyTypeID          = 24,
            REPLOOKUP_SYSAccountingPeriodID             = 25,
            REPLOOKUP_NominalAccountNo                  = 26,
            REPLOOKUP_NominalCostCentre                 = 27,
            REPLOOKUP_NominalDepartment                 = 28,
            REPLOOKUP_ProjectEntryTranDate              = 29,
            REPLOOKUP_PCBillStatusID                    = 30,
            REPLOOKUP_SupplierAccountNumber             = 31,
            REPLOOKUP_INVInvoiceDocumentNo              = 32,
            REPLOOKUP_INVCreditDocumentNo               = 33,
            REPLOOKUP_SOPInvoiceDocumentNo              = 34,
            REPLOOKUP_SOPCreditDocumentNo               = 35,
            REPLOOKUP_SOPOrderDocumentNo                = 36,
            REPLOOKUP_ProjectItemCode                   = 37,
            REPLOOKUP_ExpenseDate                       = 38,
            REPLOOKUP_POPDocumentDate                   = 39,
            REPLOOKUP_ProjectEntryTranType              = 40,
            REPLOOKUP_TSClaimSheetID                    = 41,
            REPLOOKUP_AdditionalType                    = 42,
            REPLOOKUP_AdditionalValue                   = 43,
            REPLOOKUP_INVInvCredDocType                 = 44,
            REPLOOKUP_InvCredDocDate                    = 45,
            REPLOOKUP_InvDateCancelled                  = 46,
            REPLOOKUP_SYS_DOC_TRADER_CONTACT_ROLE       = 47,
            REPLOOKUP_TimeRecordStartDate               = 48,
            /// <summary>
            /// The last value is 49. The trailing comma after it is legal C#, so a member can be
            /// appended on the next line without editing this one.
            /// </summary>
            REPLOOKUP_CURRENCY                          = 49,
        }

        /// <summary>
        /// Numeric join codes with every value written out. They run consecutively from 0 to 410,
        /// which makes 411 members with no gaps or repeats, and the next free value is 411.
        /// Inserting a member mid-list does not renumber the others, because no value is implied by
        /// position.
        /// </summary>
        public enum JoinEnum {
            /// <summary>
            /// Zero is the default of any JoinEnum variable, so an unassigned JoinEnum equals this
            /// first named join. A JoinEnum holding 0 cannot be told apart from a deliberate choice
            /// of this member; LookupEnum handles this differently with a NONE member at zero.
            /// </summary>
            JOIN_AllocationBalance_TO_BinItem   = 0,
            JOIN_AllocationBalance_TO_SOPAllocationLine   = 1,
            JOIN_AllocationBalance_TO_SourceAreaType   = 2,
            JOIN_AllocationBalance_TO_TraceableAllocationBal_OUTER   = 3,
            JOIN_AllocationBalance_TO_TransactionType   = 4,
            JOIN_AlternativeItem_TO_StockItem   = 5,
            JOIN_AlternativeItem_TO_WarehouseItem   = 6,
            JOIN_BinItem_TO_AllocationBalance   = 7,
            JOIN_BinItem_TO_MovementBalance   = 8,
            JOIN_BinItem_TO_StockItem   = 9,
            JOIN_BinItem_TO_TraceableBinItem   = 10,
            JOIN_BinItem_TO_WarehouseItem   = 11,
            JOIN_BinItem_TO_StockItemSupplier   = 12,
            JOIN_BOM_TO_BOMLine_OUTER   = 13,
            JOIN_BOM_TO_BOMReasonForHold_OUTER   = 14,
            JOIN_BOM_TO_BOMStatusType   = 15,
            JOIN_BOM_TO_StockItem_OUTER   = 16,
            JOIN_BOMAllocation_TO_BOMAllocComponent   = 17,
            JOIN_BOMAllocation_TO_BOMAllocFinishedItem   = 18,
            JOIN_BOMAllocation_TO_Warehouse   = 19,
            JOIN_BOMAllocBalance_TO_AllocationBalance   = 20,
            JOIN_BOMAllocComponent_TO_BOMAllocBalance   = 21,
            JOIN_BOMAllocComponent_TO_StockItem   = 22,
            JOIN_BOMAllocFinishedItem_TO_BOM   = 23,
            JOIN_BOMAllocFinishedItem_TO_StockItem   = 24,
            JOIN_BOMBuild_TO_BOMBuildComponent   = 25,
            JOIN_BOMBuild_TO_BOMBuildFinishedItem   = 26,
            JOIN_BOMBuild_TO_BOMCostsBooked   = 27,
            JOIN_BOMBuildComponent_TO_StockItem   = 28,
            JOIN_BOMBuildFinishedItem_TO_BOMBuildComponent   = 29,
            JOIN_BOMBuildFinishedItem_TO_StockItem   = 30,
            JOIN_BOMBuildFinishedItem_TO_TraceBOMBuildFinItem_OUTER   = 31,
            JOIN_BOMCostItem_TO_BOMCostItemAttachment   = 32,
            JOIN_BOMCostItem_TO_BOMCostItemUnit   = 33,
            JOIN_BOMCostItem_TO_BOMCostType   = 34,
            JOIN_BOMCostITem_TO_BOMUnit   = 35,
            JOIN_BOMCostItemUnit_TO_BOMUnit   = 36,
            JOIN_BOMLine_TO_BOMCostItem_OUTER   = 37,
            JOIN_BOMLine_TO_BOMLineType   = 38,
            JOIN_BOMLine_TO_StockItem_OUTER   = 39,
            JOIN_CustomerDiscountGroup_TO_CustProdGroupDiscount   = 40,
            JOIN_CustomerDiscountGroup_TO_CustStockItemDiscount   = 41,
            JOIN_CustomerDiscountGroup_TO_SALES_LEDGER   = 42,
            JOIN_CustProdGroupDiscount_TO_ProductGroupDiscount   = 43,
            JOIN_CustStockItemDiscount_TO_CustomerDiscountGroup   = 44,
            JOIN_CustStockItemDiscount_TO_StockItemDiscount   = 45,
            JOIN_EventLog_TO_EventLogType   = 46,
            JOIN_IntrastatEntry_TO_NatureOfTransCode   = 47,
            JOIN_IntrastatEntry_TO_TermsOfDelivery   = 48,
            JOIN_MovementBalance_TO_BinItem   = 49,
            JOIN_MovementBalance_TO_MovementBalanceType   = 50,
            JOIN_MovementBalance_TO_SourceAreaType   = 51,
            JOIN_MovementBalance_TO_TraceableMovementBal_OUTER   = 52,
            JOIN_MovementBalance_TO_TransactionType   = 53,
            JOIN_OrderValueDiscount_TO_SALES_LEDGER   = 54,
            JOIN_OrderValueDiscount_TO_SysForeignCurrency   = 55,
            JOIN_OrderValueDiscount_TO_ValueDiscountBreak   = 56,
            JOIN_POInvCreditLineArch_TO_POPInvoiceCreditType   = 57,
            JOIN_POPAdditionalCharge_TO_NOMINAL_LEDGER   = 58,
            JOIN_POPAdditionalCharge_TO_SYS_VAT_FILE   = 59,
            JOIN_POPInvCredDispute_TO_POPDisputeCode   = 60,
            JOIN_POPInvCredDispute_TO_POPInvoiceCreditType   = 61,
            JOIN_POPInvoiceCreditLine_TO_POPInvCredDispute   = 62,
            JOIN_POPInvoiceCreditLine_TO_POPInvoiceCreditType   = 63,
            JOIN_POPInvoiceCreditLine_TO_POPOrderReturnLine   = 64,
            JOIN_POPInvoiceCreditLine_TO_TracePOPInvCredLine_OUTER   = 65,
            JOIN_POPInvoiceCreditLineArch_TO_POPRcptRtnInvCrdtLineArch   = 66,
            JOIN_POPOnOrderBalance_TO_WarehouseItem   = 67,
            JOIN_POPOnOrderLine_TO_POPOnOrderBalance   = 68,
            JOIN_POPOrderReturn_TO_AuthorisationStatus   = 69,
            JOIN_POPOrderReturn_TO_DocumentPrintStatus   = 70,
            JOIN_POPOrderReturn_TO_DocumentStatus   = 71,
            JOIN_POPOrderReturn_TO_POPCancelledLine   = 72,
            /// <summary>
            /// Some pairs of tables appear twice, differing only by the _OUTER suffix, as here with
            /// 73 and 74. They are separate values, and the enum itself attaches no behaviour to
            /// the suffix; any difference lies with whatever consumes the number.
            /// </summary>
            JOIN_POPOrderReturn_TO_POPDocDelAddress   = 73,
            JOIN_POPOrderReturn_TO_POPDocDelAddress_OUTER   = 74,
            JOIN_POPOrderReturn_TO_POPOrderReturnLine   = 75,
            JOIN_POPOrderReturn_TO_POPOrderReturnType   = 76,
            JOIN_POPOrderReturn_TO_PURCHASE_LEDGER   = 77,
            JOIN_POPOrderReturn_TO_PLSupplierAccount   = 78,
            JOIN_POPOrderReturnArch_TO_POPCancelledLineArch   = 79,
            JOIN_POPOrderReturnArch_TO_POPOrderReturnLineArch   = 80,
            JOIN_POPOrderReturnArch_TO_POPOrderReturnType   = 81,
            JOIN_POPOrderReturnArch_TO_PURCHASE_LEDGER   = 82,
            JOIN_POPOrderReturnLine_TO_POPInvoiceCreditLine   = 83,
            JOIN_POPOrderReturnLine_TO_POPOnOrderLine   = 84,
            JOIN_POPOrderReturnLine_TO_POPOrderReturn   = 85,
            JOIN_POPOrderReturnLine_TO_POPOrderReturnLineDelAddress_OUTER   = 86,
            JOIN_POPOrderReturnLine_TO_POPStandardItemLink_OUTER   = 87,
            JOIN_POPOrderReturnLine_TO_RequestedDeliveryDate_OUTER   = 88,
            JOIN_POPOrderReturnLineArch_TO_POPInvoiceCreditLineArch   = 89,
            JOIN_POPOrderReturnLineArch_TO_POPRcptReturnLineArch   = 90,
            JOIN_POPOrderReturnLineArch_TO_POPStandardItemLinkArch_OUTER   = 91,
            JOIN_POPOrderReturnType_TO_POPOrderReturnArch   = 92,
            JOIN_POPReceiptReturn_TO_POPReceiptReturnLine   = 93,
            JOIN_POPReceiptReturn_TO_POPReceiptReturnType   = 94,
            JOIN_POPReceiptReturnLine_TO_BinItem_OUTER   = 95,
            JOIN_POPReceiptReturnLine_TO_POPOrderReturnLine   = 96,
            JOIN_POPReceiptReturnLine_TO_TracePOPRcptRetLine_OUTER   = 97,
            JOIN_POPStandardItemLink_TO_StockItem   = 98,
            JOIN_POPStandardItemLink_TO_WarehouseItem   = 99,
            JOIN_POPStandardItemLinkArch_TO_WarehouseItem   = 100,
            JOIN_POPToReorderItem_TO_POPToReorderItemStatus   = 101,
            JOIN_POPToReorderItem_TO_POPToReorderWarehouse   = 102,
            JOIN_POPToReorderItem_TO_StockItemSupplier   = 103,
            JOIN_POPToReorderSOPLine_TO_POPReorderLineStatus   = 104,
            JOIN_POPToReorderSOPLine_TO_SOPOrderReturn   = 105,
            JOIN_POPToReorderWarehouse_TO_POPToReorderSOPLine   = 106,
            JOIN_POPToReorderWarehouse_TO_PURCHASE_LEDGER   = 107,
            JOIN_POPToReorderWarehouse_TO_WarehouseItem   = 108,
            JOIN_PriceBand_TO_SALES_LEDGER   = 109,
            JOIN_PriceBand_TO_StockItemPrice   = 110,
            JOIN_PriceBand_TO_SysForeignCurrency   = 111,
            JOIN_ProdGroupSearchCat_TO_ProdGroupSearchVal   = 112,
            JOIN_ProdGroupSearchVal_TO_SearchValue   = 113,
            JOIN_ProductGroup_TO_CostingMethod_OUTER   = 114,
            JOIN_ProductGroup_TO_ProdGroupSearchCat   = 115,
            JOIN_ProductGroup_TO_StockItem   = 116,
            JOIN_ProductGroup_TO_StockItemType   = 117,
            JOIN_ProductGroup_TO_TraceableType   = 118,
            JOIN_ProductGroupDiscount_TO_CustProdGroupDiscount   = 119,
            JOIN_ProductGroupDiscount_TO_ProdGroupQtyDiscBreak   = 120,
            JOIN_ProductGroupDiscount_TO_ProductGroup   = 121,
            JOIN_PURCHASE_LEDGER_TO_SYS_COUNTRY_CODE   = 122,
            JOIN_PURCHASE_LEDGER_TO_PURCHASE_SUPPLIER_CONTACT   = 123,
            JOIN_PURCHASE_LEDGER_TO_SYS_CURRENCY   = 124,
            JOIN_PURCHASE_LEDGER_TO_PUR_SUPPLIER_LOCATION   = 125,
            /// <summary>
            /// A second naming style starts here, with LEFT_OUTER_ as a prefix instead of _OUTER as
            /// a suffix. The numbers continue the same single sequence, so this style has no range
            /// of its own.
            /// </summary>
            JOIN_LEFT_OUTER_PURCHASE_LEDGER_TO_PUR_SUPPLIER_TEL_NUMBER   = 126,
            JOIN_LEFT_OUTER_PURCHASE_LEDGER_TO_PUR_SUPPLIER_EMAIL_ADDRESS   = 127,
            JOIN_LEFT_OUTER_PURCHASE_LEDGER_TO_PUR_SUPPLIER_FAX_NUMBER   = 128,
            JOIN_LEFT_OUTER_PURCHASE_LEDGER_TO_PUR_SUPPLIER_WEB_ADDRESS   = 129,
            JOIN_LEFT_OUTER_PURCHASE_LEDGER_TO_PUR_SUPPLIER_RECIPIENT   = 130,
            JOIN_SALES_LEDGER_TO_CustDeliveryAddress   = 131,
            JOIN_SALES_LEDGER_TO_CustomerDiscountGroup_OUTER   = 132,
            JOIN_SALES_LEDGER_TO_OrderValueDiscount_OUTER   = 133,
            JOIN_SALES_LEDGER_TO_PriceBand   = 134,
            JOIN_SALES_LEDGER_TO_PriceBand_OUTER   = 135,
            JOIN_SALES_LEDGER_TO_SLCustomerLocation   = 136,
            JOIN_SALES_LEDGER_TO_SYS_COUNTRY_CODE   = 137,
            JOIN_SALES_LEDGER_TO_SALES_CUSTOMER_CONTACT   = 138,
            JOIN_SALES_LEDGER_TO_SYS_FOREIGN_CURRENCY   = 139,
            JOIN_LEFT_OUTER_SALES_LEDGER_TO_SAL_CUSTOMER_TEL_NUMBER   = 140,
            JOIN_LEFT_OUTER_SALES_LEDGER_TO_SAL_CUSTOMER_EMAIL_ADDRESS   = 141,
            JOIN_LEFT_OUTER_SALES_LEDGER_TO_SAL_CUSTOMER_FAX_NUMBER   = 142,
            JOIN_LEFT_OUTER_SALES_LEDGER_TO_SAL_CUSTOMER_WEB_ADDRESS   = 143,
            JOIN_LEFT_OUTER_SALES_LEDGER_TO_SAL_CUSTOMER_RECIPIENT   = 144,
            JOIN_LEFT_OUTER_SALES_CUSTOMER_CONTACT_TO_SAL_CUSTOMER_TEL_NUMBER   = 145,
            JOIN_LEFT_OUTER_SALES_CUSTOMER_CONTACT_TO_SAL_CUSTOMER_EMAIL_ADDRESS   = 146,
            JOIN_LEFT_OUTER_SALES_CUSTOMER_CONTACT_TO_SAL_CUSTOMER_FAX_NUMBER   = 147,
            JOIN_LEFT_OUTER_SALES_CUSTOMER_CONTACT_TO_SAL_CUSTOMER_WEB_ADDRESS   = 148,
            JOIN_LEFT_OUTER_SALES_CUSTOMER_CONTACT_TO_SAL_CUSTOMER_RECIPIENT   = 149,
            JOIN_LEFT_OUTER_SAL_CONTACT_TO_CUSTOMER_CONTACT_ROLE_PRIMARY   = 150,
            JOIN_SearchCategory_TO_SearchValue   = 151,
            JOIN_SearchValue_TO_SearchCategory   = 152,
            JOIN_SLCustomerAccount_TO_SLCustomerDocument   = 153,
            JOIN_SOPAdditionalCharge_TO_NOMINAL_LEDGER   = 154,
            JOIN_SOPAdditionalCharge_TO_SYS_VAT_FILE   = 155,
            JOIN_SOPAllocationLine_TO_AllocationBalance   = 156,
            JOIN_SOPAllocationLine_TO_SOPOrderReturnLine   = 157,
            JOIN_SOPDespatchReceipt_TO_SOPOrderReturn   = 158,
            JOIN_SOPDespatchReceipt_TO_SOPDespatchReceiptLine   = 159,
            JOIN_SOPDespatchReceipt_TO_SOPDespatchReceiptType   = 160,
            JOIN_SOPDespatchReceiptLine_TO_BinItem_OUTER   = 161,
            JOIN_SOPDespatchReceiptLine_TO_SOPDespatchReceipt   = 162,
            JOIN_SOPDespatchReceiptLine_TO_SOPInvoiceCreditLine   = 163,
            JOIN_SOPDespatchReceiptLine_TO_SOPOrderReturnLine   = 164,
            JOIN_SOPDespatchReceiptLine_TO_SOPStandardItemLink_OUTER   = 165,
            JOIN_SOPDespatchReceiptLine_TO_TraceSOPDespRcptLine_OUTER   = 166,
            JOIN_SOPInvCreditLineArch_TO_SOPInvoiceCreditArch   = 167,
            JOIN_SOPInvCreditLineArch_TO_SOPOrderReturnLineArch   = 168,
            JOIN_SOPInvCredTaxItem_TO_SOPInvoiceCredit   = 169,
            JOIN_SOPInvCredTaxItem_TO_SYS_VAT_FILE   = 170,
            JOIN_SOPInvCredTaxItemArch_TO_SYS_VAT_FILE   = 171,
            JOIN_SOPInvoiceCredit_TO_DocumentStatus   = 172,
            JOIN_SOPInvoiceCredit_TO_PaymentType   = 173,
            JOIN_SOPInvoiceCredit_TO_SALES_LEDGER   = 174,
            JOIN_SOPInvoiceCredit_TO_SOPInvCredAddress   = 175,
            JOIN_SOPInvoiceCredit_TO_SOPInvCredDelAddress   = 176,
            JOIN_SOPInvoiceCredit_TO_SOPInvCredTaxItem   = 177,
            JOIN_SOPInvoiceCredit_TO_SOPInvoiceCreditLine   = 178,
            JOIN_SOPInvoiceCredit_TO_SOPInvoiceCreditType   = 179,
            JOIN_SOPInvoiceCredit_TO_SOPInvoiceCredNominalItem   = 180,
            JOIN_SOPInvoiceCreditArch_TO_PaymentType   = 181,
            JOIN_SOPInvoiceCreditArch_TO_SALES_LEDGER   = 182,
            JOIN_SOPInvoiceCreditArch_TO_SOPInvCredAddressArch   = 183,
            JOIN_SOPInvoiceCreditArch_TO_SOPInvCredDelAddrArch   = 184,
            JOIN_SOPInvoiceCreditArch_TO_SOPInvCreditLineArch   = 185,
            JOIN_SOPInvoiceCreditArch_TO_SOPInvCredTaxItemArch   = 186,
            JOIN_SOPInvoiceCreditArch_TO_SOPInvoiceCreditType   = 187,
            JOIN_SOPInvoiceCreditLine_TO_SOPInvoiceCredit   = 188,
            JOIN_SOPInvoiceCreditLine_TO_SOPOrderReturnLine   = 189,
            JOIN_SOPInvoiceCreditLine_TO_TraceSOPInvCredLine   = 190,
            JOIN_SOPInvoiceCreditLine_TO_TraceSOPInvCredLine_OUTER   = 191,
            JOIN_SOPInvoiceCreditType_TO_SOPInvoiceCredit   = 192,
            JOIN_SOPOrderReturn_TO_CashAcctInvoiceAddress_OUTER   = 193,
            JOIN_SOPOrderReturn_TO_CustomerType   = 194,
            JOIN_SOPOrderReturn_TO_DocumentPrintStatus   = 195,
            JOIN_SOPOrderReturn_TO_DocumentStatus   = 196,
            JOIN_SOPOrderReturn_TO_SALES_LEDGER   = 197,
            JOIN_SOPOrderReturn_TO_SOPCancelledLine   = 198,
            JOIN_SOPOrderReturn_TO_SOPDocDelAddress_OUTER   = 199,
            JOIN_SOPOrderReturn_TO_SOPOrderReturnLine   = 200,
            JOIN_SOPOrderReturn_TO_SOPOrderReturnType   = 201,
            JOIN_SOPOrderReturn_TO_SOPPaymentMethod   = 202,
            JOIN_SOPOrderReturn_TO_SOPRepeatOrderSchedule   = 203,
            JOIN_SOPOrderReturn_TO_SYS_FOREIGN_CURRENCY   = 204,
            JOIN_SOPOrderReturnArch_TO_SALES_LEDGER   = 205,
            JOIN_SOPOrderReturnArch_TO_SOPCancelledLineArch   = 206,
            JOIN_SOPOrderReturnArch_TO_SOPOrderReturnLineArch   = 207,
            JOIN_SOPOrderReturnArch_TO_SOPOrderReturnType   = 208,
            JOIN_SOPOrderReturnArch_TO_SYS_FOREIGN_CURRENCY   = 209,
            JOIN_SOPOrderReturnLine_TO_OrderReturnLineType   = 210,
            /// <summary>
            /// Another inner and _OUTER pair, values 211 and 212. Pairs like this occur for several
            /// SOPOrderReturnLine joins, each member holding its own number.
            /// </summary>
            JOIN_SOPOrderReturnLine_TO_SOPAllocationLine   = 211,
            JOIN_SOPOrderReturnLine_TO_SOPAllocationLine_OUTER   = 212,
            JOIN_SOPOrderReturnLine_TO_SOPDespatchReceiptLine   = 213,
            JOIN_SOPOrderReturnLine_TO_SOPDespatchReceiptLine_OUTER   = 214,
            JOIN_SOPOrderReturnLine_TO_SOPInvoiceCreditLine   = 215,
            JOIN_SOPOrderReturnLine_TO_SOPInvoiceCreditLine_OUTER   = 216,
            JOIN_SOPOrderReturnLine_TO_SOPOrderReturn   = 217,
            JOIN_SOPOrderReturnLine_TO_SOPStandardItemLink_OUTER   = 218,
            JOIN_SOPOrderReturnLine_TO_SYS_VAT_FILE_OUTER   = 219,
            JOIN_SOPOrderReturnLineArch_TO_SOPInvCreditLineArch   = 220,
            JOIN_SOPOrderReturnLineArch_TO_SOPOrderReturnArch   = 221,
            JOIN_SOPOrderReturnLineArch_TO_SYS_VAT_FILE_OUTER   = 222,
            JOIN_SOPOrderReturnType_TO_SOPOrderReturnArch   = 223,
            JOIN_SOPRepeatOrderSchedule_TO_SOPRepeatOrderType   = 224,
            JOIN_SOPRepeatOrderSchedule_TO_TimeUnit   = 225,
            JOIN_SOPStandardItemLink_TO_StockItem   = 226,
            JOIN_SOPStandardItemLink_TO_WarehouseItem   = 227,
            JOIN_StockItem_TO_AlternativeItem   = 228,
            JOIN_StockItem_TO_AlternativeItem_OUTER   = 229,
            JOIN_StockItem_TO_BinItem   = 230,
            JOIN_StockItem_TO_ProductGroup   = 231,
            JOIN_StockItem_TO_SOPOrderFulfilmentMethod   = 232,
            JOIN_StockItem_TO_StandardCostVariance   = 233,
            JOIN_StockItem_TO_StockItemNominalCode   = 234,
            JOIN_StockItem_TO_StockItemPeriodBalance   = 235,
            JOIN_StockItem_TO_StockItemSearchCatVal   = 236,
            JOIN_StockItem_TO_StockItemStatus   = 237,
            JOIN_StockItem_TO_StockItemSupplier   = 238,
            JOIN_StockItem_TO_StockItemSupplier_OUTER   = 239,
            JOIN_StockItem_TO_StockItemUnit   = 240,
            JOIN_StockItem_TO_SYS_VAT_FILE   = 241,
            JOIN_StockItem_TO_TraceableItem_OUTER   = 242,
            JOIN_StockItem_TO_TraceableType   = 243,
            JOIN_StockItem_TO_TransactionArchive   = 244,
            JOIN_StockItem_TO_TransactionHistory   = 245,
            JOIN_StockItem_TO_WarehouseItem   = 246,
            JOIN_StockItemDiscount_TO_CustStockItemDiscount   = 247,
            JOIN_StockItemDiscount_TO_DiscountType   = 248,
            JOIN_StockItemDiscount_TO_StockItemQtyDiscBreak   = 249,
            JOIN_StockItemDiscount_TO_StockItemUnit   = 250,
            JOIN_StockItemDiscount_TO_SysForeignCurrency   = 251,
            JOIN_StockItemNominalCode_TO_NominalUsage   = 252,
            JOIN_StockItemPeriodBalance_TO_BalancePeriod   = 253,
            JOIN_StockItemPrice_TO_StockItem   = 254,
            JOIN_StockItemPrice_TO_StockItemUnit   = 255,
            JOIN_StockItemSearchCatVal_TO_SearchCategory   = 256,
            JOIN_StockItemSearchCatVal_TO_SearchValue   = 257,
            JOIN_StockItemSupplier_TO_PURCHASE_LEDGER   = 258,
            JOIN_StockItemSupplier_TO_PLSupplierAccount   = 259,
            JOIN_StockItemSupplier_TO_TimeUnit   = 260,
            JOIN_StockItemUnit_TO_StockItem   = 261,
            JOIN_StockItemUnit_TO_StockItemDiscount   = 262,
            JOIN_StockItemUnit_TO_StockItemDiscount_OUTER   = 263,
            JOIN_StockItemUnit_TO_StockItemUnitUOMType   = 264,
            JOIN_StockItemUnit_TO_Unit   = 265,
            JOIN_Stocktake_TO_StocktakeCountSheetItem   = 266,
            JOIN_Stocktake_TO_StocktakeSelector   = 267,
            JOIN_StocktakeCountSheetItem_TO_BinItem   = 268,
            JOIN_StocktakeCountSheetItem_TO_TraceCountSheetItem_OUTER   = 269,
            JOIN_SYSCompany_TO_SYSCompanyLocation   = 270,
            JOIN_SYSCompanyLocation_TO_SYSCountryCode   = 271,
            JOIN_TraceableAllocationBal_TO_TraceableBinItem   = 272,
            JOIN_TraceableBinItem_TO_TraceableItem   = 273,
            JOIN_TraceableItem_TO_TraceableItemStatus   = 274,
            JOIN_TraceableItem_TO_TraceableType   = 275,
            JOIN_TraceableMovementBal_TO_TraceableBinItem   = 276,
            JOIN_TraceableTransArchive_TO_TraceableTransType   = 277,
            JOIN_TraceableTransHistory_TO_TraceableItem   = 278,
            JOIN_TraceableTransHistory_TO_TraceableTransType   = 279,
            JOIN_TraceBOMBuildComp_TO_TraceableBinItem_OUTER   = 280,
            JOIN_TraceBOMBuildFinItem_TO_TraceableBinItem_OUTER   = 281,
            JOIN_TraceBOMBuildFinItem_TO_TraceBOMBuildComp_OUTER   = 282,
            JOIN_TracePOPInvCredLine_TO_TraceableBinItem   = 283,
            JOIN_TracePOPRcptRtnLine_TO_TraceableBinItem   = 284,
            JOIN_TraceSOPDespRcptLine_TO_TraceableBinItem   = 285,
            JOIN_TraceSOPInvCredLine_TO_TraceableBinItem   = 286,
            JOIN_TransactionArchive_TO_EntrySource   = 287,
            JOIN_TransactionArchive_TO_SourceAreaType   = 288,
            JOIN_TransactionArchive_TO_TraceableTransArchive_OUTER   = 289,
            JOIN_TransactionArchive_TO_TransactionType   = 290,
            JOIN_TransactionHistory_TO_EntrySource   = 291,
            JOIN_TransactionHistroy_TO_SALES_LEDGER   = 292,
            JOIN_TransactionHistory_TO_SourceAreaType   = 293,
            JOIN_TransactionHistory_TO_TraceableTransHistory_OUTER   = 294,
            JOIN_TransactionHistory_TO_TransactionType   = 295,
            JOIN_TransactionType_TO_TransactionGroup   = 296,
            JOIN_Warehouse_TO_Stocktake   = 297,
            JOIN_Warehouse_TO_StocktakeStatus   = 298,
            JOIN_Warehouse_TO_WarehouseItem   = 299,
            JOIN_Warehouse_TO_WarehouseItem_OUTER   = 300,
            JOIN_WarehouseItem_TO_BinItem   = 301,
            JOIN_WarehouseItem_TO_Warehouse   = 302,
            /// <summary>
            /// From 303 onward the members use the BL, INV, PC and TS name prefixes. Numbering
            /// still follows straight on from 302 without a jump.
            /// </summary>
            JOIN_BLBillLine_TO_BLContract   = 303,
            JOIN_BLBill_TO_BLBillLine_OUTER   = 304,
            JOIN_BLBill_TO_SLCustomerAccount   = 305,
            JOIN_BLBill_TO_BLBillDeliveryAddress   = 306,
            JOIN_BLBill_TO_BLBillHeaderStatus   = 307,
            JOIN_BLBillHeaderStatus_TO_BLBillHeaderStatusType   = 308,
            JOIN_BLBillLine_TO_BLBillLinePosting_OUTER   = 309,
            JOIN_BLBillLine_TO_BLBillLineType   = 310,
            JOIN_BLBillLine_TO_BLBillLineInvoiceCreditLine_OUTER   = 311,
            JOIN_BLBillLine_TO_PCProjectItem_OUTER   = 312,
            JOIN_BLBillLineInvoiceCreditLine_TO_INVInvoiceCreditLine   = 313,
            JOIN_BLBillLinePosting_TO_PCProjectEntryPosting   = 314,
            JOIN_BLContract_TO_PCProjectItem   = 315,
            JOIN_BLContract_TO_SLCustomerAccount   = 316,
            JOIN_INVInvoiceCredit_TO_INVInvoiceCreditLine   = 317,
            JOIN_INVInvoiceCredit_TO_INVInvoiceCreditType   = 318,
            JOIN_INVInvoiceCredit_TO_INVInvoiceCreditAddress   = 319,
            JOIN_INVInvoiceCreditLine_TO_INVInvoiceCredit   = 320,
            JOIN_INVInvoiceCredit_TO_SLCustomerAccount   = 321,
            JOIN_PCAnalysisField_TO_PCAnalysisFieldType   = 322,
            JOIN_PCAnalysisField_TO_PCAnalysisFieldValue_OUTER   = 323,
            JOIN_PCAnalysisField_TO_ProductGroup_OUTER   = 324,
            JOIN_PCAnalysisFieldValue_TO_SLCustomerAccount_OUTER   = 325,
            JOIN_PCAnalysisFieldValue_TO_PLSupplierAccount_OUTER   = 326,
            JOIN_PCAnalysisFieldValue_TO_StockItem_OUTER   = 327,
            JOIN_PCAnalysisFieldValue_TO_TSHumanResource_OUTER   = 328,
            JOIN_PCProjectCostSummaryVw_TO_PCCostItemType_OUTER   = 329,
            JOIN_PCProjectCustomer_TO_SLCustomerAccount   = 330,
            JOIN_PCProjectItem_TO_PCProjectCostSummaryVw_OUTER   = 331,
            JOIN_PCProjectItem_TO_PCProjectStructureSummaryVw   = 332,
            JOIN_PCProjectItem_TO_PCProjectCostAnalysisTransactionVw   = 333,
            JOIN_PCProjectItem_TO_PCCostItem_OUTER   = 334,
            JOIN_PCProjectItem_TO_PCProjectItemStatus   = 335,
            JOIN_PCProjectItem_TO_PCProjectEntry   = 336,
            JOIN_PCProjectItem_TO_PCProjectEntry_OUTER   = 337,
            JOIN_PCProjectItem_TO_PCProjectLevelBillingMethod   = 338,
            JOIN_PCProjectItem_TO_BLContract_OUTER   = 339,
            JOIN_PCProjectItem_TO_PCProjectItemType   = 340,
            JOIN_PCProjectItem_TO_PCProjectCustomer_OUTER   = 341,
            JOIN_PCProjectItem_TO_PCProjectItemHierarchy   = 342,
            JOIN_PCProjectItemHierarchy_TO_PCProjectItem   = 343,
            JOIN_PCProjectItemHierarchy_TO_PCProjectSearchVw   = 344,
            JOIN_PCProjectItemStatus_TO_PCCostItemType   = 345,
            JOIN_PCProjectEntry_TO_PCProjectEntryDescriptor   = 346,
            JOIN_PCProjectEntry_TO_SOPOrderReturnLine_OUTER   = 347,
            JOIN_PCProjectEntry_TO_POPOrderReturnLine_OUTER   = 348,
            JOIN_PCProjectEntry_TO_StockItem   = 349,
            JOIN_PCProjectEntry_TO_SYSAccountingPeriod   = 350,
            JOIN_PCProjectEntry_TO_PCProjectItem   = 351,
            JOIN_PCProjectEntry_TO_PCProjectEntryPosting_OUTER   = 352,
            JOIN_PCProjectEntry_TO_PCFinancialClassification   = 353,
            JOIN_PCProjectEntryPosting_TO_PCProjectEntry   = 354,
            JOIN_PCCostItem_TO_PCCostItemType   = 355,
            JOIN_PCCostItem_TO_PCUnitOfMeasure   = 356,
            JOIN_PCCostItem_TO_PCProjectCostSummaryVw_OUTER   = 357,
            /// <summary>
            /// The source and target names are the same table here, and again for
            /// TSCategoryComponent at 368. Such self-referencing joins get ordinary numbers in the
            /// same sequence.
            /// </summary>
            JOIN_PCCostItem_TO_PCCostItem   = 358,
            JOIN_PCCostItemType_TO_PCUnitOfMeasure_OUTER   = 359,
            JOIN_PCCostItemType_TO_PCProjectItemStatus   = 360,
            JOIN_PCCostItemType_TO_TimesheetPriceRule_OUTER   = 361,
            JOIN_PCCostItemType_TO_StockIssuePriceRule_OUTER   = 362,
            JOIN_PCCostItemType_TO_OtherCostPriceRule_OUTER   = 363,
            JOIN_PCCostItem_TO_TimesheetPriceRule_OUTER   = 364,
            JOIN_PCCostItem_TO_StockIssuePriceRule_OUTER   = 365,
            JOIN_PCCostItem_TO_OtherCostPriceRule_OUTER   = 366,
            JOIN_SLCustomerAccount_TO_SLCustomerLocation   = 367,
            JOIN_TSCategoryComponent_TO_TSCategoryComponent_OUTER   = 368,
            JOIN_TSCategoryComponent_TO_TSCategoryCompType   = 369,
            JOIN_TSCategoryComponent_TO_TSCategoryCompStatusType   = 370,
            JOIN_TSChargeRate_TO_TSChargeRateType   = 371,
            JOIN_TSClaimSheet_TO_TSExpensesRecordSheetStatus_OUTER   = 372,
            JOIN_TSClaimSheet_TO_TSClaimRecord_OUTER   = 373,
            JOIN_TSClaimSheet_TO_PLSupplierAccount_OUTER   = 374,
            JOIN_TSClaimRecord_TO_TSClaimRecordStatusType   = 375,
            JOIN_TSClaimRecord_TO_TSReceiptAttachedType   = 376,
            JOIN_TSClaimRecord_TO_TSCategoryComponent   = 377,
            JOIN_TSClaimRecord_TO_TSExpenseClaimStatusType   = 378,
            JOIN_TSClaimRecord_TO_ParentProject   = 379,
            JOIN_TSClaimRecord_TO_PCProjectItem_OUTER   = 380,
            JOIN_TSClaimRecord_TO_PCProjectEntry_OUTER   = 381,
            JOIN_TSCostRate_TO_TSCostRateType   = 382,
            JOIN_TSExpensesRecordSheetStatus_TO_TSExpensesRecordStatusType   = 383,
            JOIN_TSPerson_TO_TSUserProfile   = 384,
            JOIN_TSHumanResource_TO_TSPaymentFrequencyType   = 385,
            JOIN_TSHumanResource_TO_TSPerson   = 386,
            JOIN_TSHumanResource_TO_PLSupplierAccount_OUTER   = 387,
            JOIN_TSHumanResourcePayRateLink_TO_TSHumanResource   = 388,
            JOIN_TSPayRate_TO_TSPayRateType   = 389,
            JOIN_TSPayRate_TO_TSHumanResourcePayRateLink   = 390,
            JOIN_TSTimeRecord_TO_PCProjectEntry_OUTER   = 391,
            JOIN_TSTimeRecord_TO_PCProjectItem_OUTER   = 392,
            JOIN_TSTimeRecord_TO_ParentProject   = 393,
            JOIN_TSTimeRecord_TO_TSTimesheetRecordStatusType   = 394,
            JOIN_TSTimesheetRecordStatusType_TO_TSTimesheetRecordStatus   = 395,
            JOIN_TSTimeRecord_TO_TSChargeRate_OUTER   = 396,
            JOIN_TSTimeRecord_TO_TSCostRate_OUTER   = 397,
            JOIN_TSTimeRecord_TO_TSPayRate_OUTER   = 398,
            JOIN_TSTimeRecord_TO_TSPerson   = 399,
            JOIN_TSPerson_TO_TSHumanResource   = 400,
            JOIN_TSPerson_TO_TSClaimSheet_OUTER   = 401,
            JOIN_TSPerson_TO_TSClaimSheet   = 402,
            JOIN_TSPerson_TO_TSTimeRecord_OUTER   = 403,
            JOIN_TSUserProfile_TO_TSTimeRecord   = 404,
            JOIN_PCCostItemType_TO_TimesheetPricingRule   = 405,
            JOIN_PCCostItemType_TO_StockIssuesPricingRule   = 406,
            JOIN_PCCostItemType_TO_OtherCostPricingRule   = 407,
            JOIN_ParentProject_TO_AdditionalField_OUTER   = 408,
            JOIN_ProjectItem_TO_AdditionalField_OUTER   = 409,
            /// <summary>
            /// The last member, value 410.
            /// </summary>
            JOIN_CLAIM_SHEET_TO_SYS_CURRENCY   = 410,
        }

        /// <summary>
        /// Key-type codes passed as int to CriterionFactory.CreateCriterionFromKeyType below. The
        /// first member takes its value from the private constant MMSPCCRKI_BASE, while the other
        /// three are literals. The values are 2000, 2001, 2002 and 2003 only while that constant is
        /// 2000. Changing it to 3000 would give 3000, 2001, 2002 and 2003, moving only the first
        /// member.
        /// </summary>
        public enum KeyTypeEnum {
            /// <summary>
            /// A nested enum may use a private constant of its containing class. Constant
            /// references resolve regardless of declaration order, so using MMSPCCRKI_BASE here,
            /// above its declaration, is valid.
            /// </summary>
            MMSPCRKI_TSClaimSheet_TSClaimSheetID           = MMSPCCRKI_BASE,
            /// <summary>
            /// Value 2001, the time-record key type. Only the three-report case in the switch below
            /// adds it.
            /// </summary>
            MMSPCRKI_TSTimeRecord_TSTimeRecordID           = 2001,
            /// <summary>
            /// Value 2002, the bill key type. Only REPORT_BillingLayout adds it.
            /// </summary>
            MMSPCRKI_BLBill_BLBillID                       = 2002,
            /// <summary>
            /// Value 2003, the project-item key type. It is added for the project-analysis report
            /// and for each of the claims, timesheet-items and timesheets reports.
            /// </summary>
            MMSPCRKI_PCPRojectItem_PCProjectItemID         = 2003,
        }

        /// <summary>
        /// Private, so only this class and its nested types can read it. Other code sees the value
        /// only through KeyTypeEnum's first member.
        /// </summary>
        private const int MMSPCCRKI_BASE = 2000;

        #region Report Types
        /// <summary>
        /// REPORT_ constants identify report types. They are const so they can serve as case labels
        /// in ConvertKeyTypesToCriteria, and internal so only this assembly can see them. Zero
        /// means no report, and a reportType of 0 goes to the default branch there.
        /// </summary>
        internal const int REPORT_NONE = 0;
        /// <summary>
        /// Report codes sit in the 8000s but are not contiguous: 8003, 8008 and 8012 to 8014 have
        /// no constant here. A code therefore cannot be worked out by counting from a neighbour.
        /// </summary>
        internal const int REPORT_AnalysisFields = 8001;
        internal const int REPORT_CostItems = 8002;
        internal const int REPORT_BillingLayout = 8004;
        /// <summary>
        /// BillingReport (8005) is a different code from BillingLayout (8004). Only the layout has
        /// a case in the switch below, so converting a BillingReport adds no key-type criteria.
        /// </summary>
        internal const int REPORT_BillingReport = 8005;
        internal const int REPORT_ProjectAnalysisReport = 8006;
        internal const int REPORT_TimesheetsReport = 8007;
        /// <summary>
        /// This code, like AnalysisFields, CostItems, BillingReport and CostItemTypes, has no case
        /// in the switch below. Converting any of them reaches the default branch and leaves the
        /// criteria list unchanged.
        /// </summary>
        internal const int REPORT_ProjectTransactionReports = 8009;
        /// <summary>
        /// 8007, 8010 and 8011 share a single case below and get identical criteria. 8006 has a
        /// case of its own that adds only one of those three criteria.
        /// </summary>
        internal const int REPORT_ClaimsAndExpensesReport = 8010;
        internal const int REPORT_TimesheetItemsReport = 8011;
        internal const int REPORT_CostItemTypes = 8015;

        #endregion

        #region Criteria
        /// <summary>
        /// Criterion IDs. Zero means none, and every other ID lies between 900 and 950. That range
        /// does not overlap the report codes (8001 to 8015) or the key types (2000 to 2003), so the
        /// three sets of numbers cannot be confused with each other.
        /// </summary>
        internal const int REPCRITERIA_NONE =                                                  0;
        /// <summary>
        /// The three ShowCostSummary options take 900, 901 and 902 in a row. The field-based
        /// criteria count upward from 903.
        /// </summary>
        internal const int REPCRITERIA_ShowCostSummaryByItem =                                 900;
        internal const int REPCRITERIA_ShowCostSummaryByCost =                                 901;
        internal const int REPCRITERIA_ShowCostSummaryByCostItemType =                         902;
        /// <summary>
        /// Several names match LookupEnum members, such as ProjectCode, CustomerAccountNumber and
        /// BillLineNo, but the numbers differ: 903 here against 12 there. Nothing in this class
        /// maps one set onto the other.
        /// </summary>
        internal const int REPCRITERIA_ProjectCode =                                           903;
        internal const int REPCRITERIA_CustomerAccountNumber =                                 904;
        internal const int REPCRITERIA_BLBill_DocumentNo =                                     905;
        internal const int REPCRITERIA_CostItemCode =                                          906;
        internal const int REPCRITERIA_CostItemType =                                          907;
        internal const int REPCRITERIA_ProjectItemNominalAccountNo =                           908;
        internal const int REPCRITERIA_ProjectItemCostCentre =                                 909;
        internal const int REPCRITERIA_ProjectItemDepartment =                                 910;
        internal const int REPCRITERIA_BillLineNo =                                            911;
        internal const int REPCRITERIA_ProjectItemStatus =                                     912;
        internal const int REPCRITERIA_PersonCompany =                                         913;
        internal const int REPCRITERIA_EmployeeWorksNo =                                       914;
        internal const int REPCRITERIA_EmployeeCostCentre =                                    915;
        internal const int REPCRITERIA_EmployeeDepartment =                                    916;
        internal const int REPCRITERIA_PaymentFrequency =                                      917;
        internal const int REPCRITERIA_AccountingPeriod =                                      918;
        internal const int REPCRITERIA_ProjectEntryNominalAccountNo =                          919;
        internal const int REPCRITERIA_ProjectEntryCostCentre =                                920;
        internal const int REPCRITERIA_ProjectEntryDepartment =                                921;
        internal const int REPCRITERIA_ProjectEntryTranDate =                                  922;
        internal const int REPCRITERIA_PCBillStatus =                                          923;
        internal const int REPCRITERIA_SupplierAccountNumber =                                 924;
        internal const int REPCRITERIA_SOPInvoiceCredit_InvoiceDocumentNumber =                925;
        internal const int REPCRITERIA_SOPInvoiceCredit_CreditDocumentNumber =                 926;
        internal const int REPCRITERIA_SOPOrderReturn_OrderDocumentNumber =                    927;
        internal const int REPCRITERIA_GrossProfitFlag =                                       928;
        internal const int REPCRITERIA_ProjectItemCode =                                       929;
        internal const int REPCRITERIA_ExpenseDate =                                           930;
        internal const int REPCRITERIA_POPDocumentDate =                                       931;
        internal const int REPCRITERIA_ProjectEntryDescriptor =                                932;
        internal const int REPCRITERIA_TSClaimSheetNumber =                                    933;
        internal const int REPCRITERIA_INVInvoiceCredit_InvoiceDocumentNumber =                934;
        internal const int REPCRITERIA_INVInvoiceCredit_CreditDocumentNumber =                 935;
        internal const int REPCRITERIA_BLBillLine_NominalAccountNo =                           936;
        internal const int REPCRITERIA_BLBillLine_NominalCostCentre =                          937;
        internal const int REPCRITERIA_BLBillLine_NominalDepartment =                          938;
        internal const int REPCRITERIA_BLBill_DocumentDate =                                   939;
        internal const int REPCRITERIA_ProjectAdditionalType =                                 940;
        internal const int REPCRITERIA_ProjectAdditionalValue =                                941;
        internal const int REPCRITERIA_CostItemAdditionalType =                                942;
        internal const int REPCRITERIA_CostItemAdditionalValue =                               943;
        internal const int REPCRITERIA_INVInvCredDocType =                                     944;
        /// <summary>
        /// The sequence reaches 945 here and jumps to 947 on the next line. No constant in this
        /// class has the value 946.
        /// </summary>
        internal const int REPCRITERIA_INVInvCredDocDate =                                     945;
        internal const int REPCRITERIA_C_SALES_DOC_TRADER_CONTACT_ROLE =                       947;     // For filtering on invoices with a specific primary contact role name on the customer contact method
        internal const int REPCRITERIA_TimeRecordStartDate =                                   948;     // Time record start date value range
        internal const int REPCRITERIA_SYSCURRENCY =                                           949;     // SYSCURRENCY as per converter for simplicity purposes
        /// <summary>
        /// The highest criterion ID, 950, one above SYSCURRENCY at 949.
        /// </summary>
        internal const int REPCRITERIA_TSTimeRecord_PostToPayroll =                            950;     // Post to payroll value range
        #endregion

        /// <summary>
        /// Overrides the base factory method. The return type is the base NativeXML, written fully
        /// qualified, but the new expression uses the bare name. That name binds to a NativeXML in
        /// this namespace ahead of the imported one if such a type exists, and the type it binds to
        /// must be or derive from the base NativeXML.
        /// </summary>
        protected override Sage.MMS.Reporting.Conversion.NativeXML CreateNativeXML()
        {
            // Creates a new object on every call, and this class caches nothing, so repeated calls
            // return separate instances.
            return new NativeXML();
        }

        /// <summary>
        /// Appends criteria for the given report type to the caller's list. It never clears or
        /// reads the list, so earlier entries stay, and calling it twice for the same report adds
        /// the same key types twice, since nothing here checks for duplicates. A null list throws
        /// NullReferenceException only for report types that reach an Add call; for any other type
        /// the list is never touched.
        /// </summary>
        protected override void ConvertKeyTypesToCriteria(List<ICriterion> list, int reportType)
        {
            // Cases match against the REPORT_ constants. For example, reportType 8010 equals
            // REPORT_ClaimsAndExpensesReport, so criteria for key types 2003, 2000 and 2001 are
            // added in that order. reportType 8005 matches no case, and the list comes back as it
            // went in.
            switch (reportType)
            {
                    //These are the standard reports that are broken down by project item
                case REPORT_ProjectAnalysisReport:
                    // Passes 2003 as a plain int. NativeXML here is the inherited member, which
                    // this override neither sets nor changes.
                    list.Add(CriterionFactory.CreateCriterionFromKeyType(NativeXML, (int)KeyTypeEnum.MMSPCRKI_PCPRojectItem_PCProjectItemID));
                    break;
                    //These are the standard reports that are by project, claim sheet and time record
                case REPORT_ClaimsAndExpensesReport:
                // Stacked case labels share one body, so these three report types get exactly the
                // same criteria in the same order.
                case REPORT_TimesheetItemsReport:
                case REPORT_TimesheetsReport:
                    // The order of these three calls sets the order in the list: project item
                    // (2003), then claim sheet (2000), then time record (2001). Anything reading
                    // the list by position sees them in this order, after any entries the caller
                    // had already added.
                    list.Add(CriterionFactory.CreateCriterionFromKeyType(NativeXML, (int)KeyTypeEnum.MMSPCRKI_PCPRojectItem_PCProjectItemID));
                    list.Add(CriterionFactory.CreateCriterionFromKeyType(NativeXML, (int)KeyTypeEnum.MMSPCRKI_TSClaimSheet_TSClaimSheetID));
                    list.Add(CriterionFactory.CreateCriterionFromKeyType(NativeXML, (int)KeyTypeEnum.MMSPCRKI_TSTimeRecord_TSTimeRecordID));
                    break;
                    //These are the standard reports that are by bill
                case REPORT_BillingLayout:
                    // Adds a single criterion, for key type 2002.
                    list.Add(CriterionFactory.CreateCriterionFromKeyType(NativeXML, (int)KeyTypeEnum.MMSPCRKI_BLBill_BLBillID));
                    break;
                // Every other value lands here and adds nothing, including REPORT_NONE, the
                // declared codes without a case, and any undeclared number. An unknown report type
                // is therefore not an error: it simply contributes no key-type criteria.
                default:
                    break;
            }

        }

    }
}
