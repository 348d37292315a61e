// Stand-in for the manufacturing module's business exceptions (namespace Sage.Manufacturing.BusinessObjects.Exceptions).
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.Exceptions
{
    public class StockItemMustBeSavedException : Exception
    {
        public StockItemMustBeSavedException()
            : base(GetMessage)
        {
        }

        public static string GetMessage
        {
            get { return "The item must be saved before its contact details can be entered. Do you want to save it now?"; }
        }
    }

    public class StockItemFulfilmentMethodHasBeenResetException : Exception
    {
        public StockItemFulfilmentMethodHasBeenResetException()
            : base(GetMessage)
        {
        }

        public static string GetMessage
        {
            get { return "The fulfilment method of the item has been reset to From Stock."; }
        }
    }

    public class WarehouseMustBeSavedException : Exception
    {
        public WarehouseMustBeSavedException()
            : base(GetMessage)
        {
        }

        public static string GetMessage
        {
            get { return "The warehouse must be saved before its contact details can be entered. Do you want to save it now?"; }
        }
    }

    public class WarehouseCannotBeUnsetException : Exception
    {
        public WarehouseCannotBeUnsetException()
            : base(GetMessage)
        {
        }

        public static string GetMessage
        {
            get { return "The default manufacturing warehouse cannot be unset: the item must have one."; }
        }
    }

    /// <summary>Thrown when a record cannot be changed or deleted because another uses it.</summary>
    public class EntityInUseException : Exception
    {
        public EntityInUseException(string message)
            : base(message)
        {
        }
    }
}
