// Stand-in for the ERP host API namespace MideRio.Exceptions.Stock.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Exceptions.Stock
{
    public partial class StockItemIsNull : MideRio.Exceptions.MideRioException
    {
        public StockItemIsNull() : base("StockItemIsNull") { }
        public StockItemIsNull(string message) : base(message) { }
        public StockItemIsNull(string message, System.Exception inner) : base(message, inner) { }
    }
}
