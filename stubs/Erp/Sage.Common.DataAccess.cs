// Stand-in for the ERP host's data-access layer (Sage.Common.DataAccess): views (read-only persistent
// objects over a table and its joins), their collections, and business objects.
using System;
using Sage.ObjectStore;

namespace Sage.Common.DataAccess
{
    public class View : PersistentObject
    {
    }

    /// <summary>A collection of views: a persistent-object collection whose owner is a view.</summary>
    public class ViewCollection : PersistentObjectCollection
    {
    }

    public class BusinessObject : PersistentObject
    {
    }
}
