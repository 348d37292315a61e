// Stand-in for the manufacturing module's drawing register (namespace Sage.Manufacturing.BusinessObjects.Drawings,
// and .Factories): drawings recorded against customers and stock items.
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.Drawings
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "DrawingRecord")]
    public class DrawingRecord : Sage.Manufacturing.ObjectStore.BusinessObject
    {
        public string DrawingNumber
        {
            get { return GetValue<string>("DrawingNumber"); }
            set { SetValue("DrawingNumber", value); }
        }
        public string CustomerReference
        {
            get { return GetValue<string>("CustomerReference"); }
            set { SetValue("CustomerReference", value); }
        }
        public string StockCode
        {
            get { return GetValue<string>("StockCode"); }
            set { SetValue("StockCode", value); }
        }
    }

    public class DrawingRecordCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<DrawingRecord>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Drawings.Factories
{
    public class DrawingRecordCollectionFactory
    {
        public static readonly DrawingRecordCollectionFactory Factory = new DrawingRecordCollectionFactory();

        public DrawingRecordCollection CreateNew()
        {
            return new DrawingRecordCollection();
        }

        public DrawingRecordCollection FetchForCustomer(string value)
        {
            var c = CreateNew();
            c.Query.Filters.Add(new Sage.ObjectStore.Filter("CustomerReference", value));
            c.Find();
            return c;
        }

        public DrawingRecordCollection FetchForStockItem(string value)
        {
            var c = CreateNew();
            c.Query.Filters.Add(new Sage.ObjectStore.Filter("StockCode", value));
            c.Find();
            return c;
        }
    }
}
