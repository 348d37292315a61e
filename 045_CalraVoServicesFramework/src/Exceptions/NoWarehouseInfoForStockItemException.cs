/*
 * Exception with no members of its own, so callers can catch this case by type; its constructors
 * simply forward to Exception.
 */
using System;

namespace CalraVo.Services.Framework.Exceptions
{
    public class NoWarehouseInfoForStockItemException : Exception
    {
        public NoWarehouseInfoForStockItemException() : base() { }
        public NoWarehouseInfoForStockItemException(string message) : base(message) { }
        public NoWarehouseInfoForStockItemException(string message, Exception innerException) : base(message, innerException) { }
    }
}
