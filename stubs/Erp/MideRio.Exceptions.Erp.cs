// Stand-in for the ERP host API namespace MideRio.Exceptions: the business-object exceptions the parts catch or throw.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Exceptions
{
    public partial class CustomerNotFoundException : MideRioException
    {
        public CustomerNotFoundException() : base("CustomerNotFoundException") { }
        public CustomerNotFoundException(string message) : base(message) { }
        public CustomerNotFoundException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class CannotChangeStockItemPriceException : MideRioException
    {
        public CannotChangeStockItemPriceException() : base("CannotChangeStockItemPriceException") { }
        public CannotChangeStockItemPriceException(string message) : base(message) { }
        public CannotChangeStockItemPriceException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class DeliveryDateIsEarlierThanOrderDateException : MideRioException
    {
        public DeliveryDateIsEarlierThanOrderDateException() : base("DeliveryDateIsEarlierThanOrderDateException") { }
        public DeliveryDateIsEarlierThanOrderDateException(string message) : base(message) { }
        public DeliveryDateIsEarlierThanOrderDateException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class DeliveryDateIsInThePastException : MideRioException
    {
        public DeliveryDateIsInThePastException() : base("DeliveryDateIsInThePastException") { }
        public DeliveryDateIsInThePastException(string message) : base(message) { }
        public DeliveryDateIsInThePastException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class Ex10741Exception : MideRioException
    {
        public Ex10741Exception() : base("Ex10741Exception") { }
        public Ex10741Exception(string message) : base(message) { }
        public Ex10741Exception(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class Ex20244Exception : MideRioException
    {
        public Ex20244Exception() : base("Ex20244Exception") { }
        public Ex20244Exception(string message) : base(message) { }
        public Ex20244Exception(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class Ex20319Exception : MideRioException
    {
        public Ex20319Exception() : base("Ex20319Exception") { }
        public Ex20319Exception(string message) : base(message) { }
        public Ex20319Exception(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class Ex20320Exception : MideRioException
    {
        public Ex20320Exception() : base("Ex20320Exception") { }
        public Ex20320Exception(string message) : base(message) { }
        public Ex20320Exception(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class Ex20679Exception : MideRioException
    {
        public Ex20679Exception() : base("Ex20679Exception") { }
        public Ex20679Exception(string message) : base(message) { }
        public Ex20679Exception(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class NoMatchingOrdersFoundException : MideRioException
    {
        public NoMatchingOrdersFoundException() : base("NoMatchingOrdersFoundException") { }
        public NoMatchingOrdersFoundException(string message) : base(message) { }
        public NoMatchingOrdersFoundException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class PriceAndDiscountHaveManualValuesException : MideRioException
    {
        public PriceAndDiscountHaveManualValuesException() : base("PriceAndDiscountHaveManualValuesException") { }
        public PriceAndDiscountHaveManualValuesException(string message) : base(message) { }
        public PriceAndDiscountHaveManualValuesException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class PriceStructureStockItemFreeOfChargeException : MideRioException
    {
        public PriceStructureStockItemFreeOfChargeException() : base("PriceStructureStockItemFreeOfChargeException") { }
        public PriceStructureStockItemFreeOfChargeException(string message) : base(message) { }
        public PriceStructureStockItemFreeOfChargeException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class QuantityGreaterThanZeroException : MideRioException
    {
        public QuantityGreaterThanZeroException() : base("QuantityGreaterThanZeroException") { }
        public QuantityGreaterThanZeroException(string message) : base(message) { }
        public QuantityGreaterThanZeroException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class StockItemHoldingBelowReorderLevelException : MideRioException
    {
        public StockItemHoldingBelowReorderLevelException() : base("StockItemHoldingBelowReorderLevelException") { }
        public StockItemHoldingBelowReorderLevelException(string message) : base(message) { }
        public StockItemHoldingBelowReorderLevelException(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class StockItemHoldingInsufficientException : MideRioException
    {
        public StockItemHoldingInsufficientException() : base("StockItemHoldingInsufficientException") { }
        public StockItemHoldingInsufficientException(string message) : base(message) { }
        public StockItemHoldingInsufficientException(string message, System.Exception inner) : base(message, inner) { }
    }
}
