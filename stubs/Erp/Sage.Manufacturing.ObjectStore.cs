// Stand-in for the manufacturing module's object layer (namespace Sage.Manufacturing.ObjectStore): the base of
// its business objects and coordinators, over the host's object store (Sage.ObjectStore, in-memory rows):
// dirty tracking, status, copying/duplicating rows, validation before Update, and collections that can
// report changes and delete what they hold.
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.ObjectStore;

namespace Sage.Manufacturing.ObjectStore
{
    public class MetaDataObject : PersistentObject
    {
        private bool _forcedDirty;
        private Dictionary<string, object> _baseline;

        /// <summary>True when the object is new, was marked dirty, or its row differs from the one last read/stored.</summary>
        public virtual bool IsDirty
        {
            get
            {
                if (_forcedDirty || IsNew)
                    return true;
                var row = RowOf(TableName);
                var original = _baseline ?? OriginalRowOf(TableName);
                if (row == null || original == null)
                    return row != null;
                return row.Any(kv => !original.ContainsKey(kv.Key) || ValueComparer.Compare(kv.Value, original[kv.Key]) != 0);
            }
            set
            {
                _forcedDirty = value;
                if (!value)
                {
                    var row = RowOf(TableName);
                    _baseline = row == null ? null : new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
                }
            }
        }

        public ObjectStatusFlags Status
        {
            get
            {
                var flags = ObjectStatusFlags.None;
                if (IsNew)
                    flags |= ObjectStatusFlags.IsNew;
                if (IsDirty)
                    flags |= ObjectStatusFlags.IsDirty;
                return flags;
            }
            set
            {
                if ((value & ObjectStatusFlags.IsDirty) == 0)
                    IsDirty = false;
                else
                    _forcedDirty = true;
            }
        }

        internal void ClearDirty()
        {
            _forcedDirty = false;
            _baseline = null;
        }
    }

    public class BusinessObject : MetaDataObject
    {
        /// <summary>Copies the other object's values; PrepareForUpdate leaves out its key (the copy is stored as a new row).</summary>
        public void Copy(Sage.ObjectStore.MetaDataObject other, CopyFlags flags)
        {
            if ((flags & CopyFlags.PrepareForUpdate) != 0)
                CopyFrom(other, other.KeyColumn, "OpLock");
            else
                CopyFrom(other);
            OnCopied();
        }

        /// <summary>A new object of the same type holding a copy of this one's values.</summary>
        public BusinessObject Duplicate(CopyFlags flags)
        {
            var copy = (BusinessObject)Activator.CreateInstance(GetType());
            copy.Copy(this, flags | CopyFlags.PrepareForUpdate);
            return copy;
        }

        /// <summary>Called after values were copied in (objects drop what they cached from the old values).</summary>
        protected virtual void OnCopied()
        {
        }

        /// <summary>Throws when the object cannot be stored as it is.</summary>
        public virtual void Validate()
        {
        }

        /// <summary>Validates, then stores the object.</summary>
        public override bool Update()
        {
            Validate();
            BeforeUpdate();
            bool result = base.Update();
            ClearDirty();
            return result;
        }

        /// <summary>Called before the row is written (objects write their cached references).</summary>
        protected virtual void BeforeUpdate()
        {
        }

        protected void RequireValue(string propertyName, object value)
        {
            if (value == null || value is string && ((string)value).Length == 0 || value is long && (long)value == 0)
                throw new PropertyIsMandatoryException(propertyName);
        }
    }

    /// <summary>A collection of manufacturing business objects.</summary>
    public class BusinessObjectCollection<T> : PersistentObjectCollection<T> where T : PersistentObject, new()
    {
        /// <summary>Whether any object the collection holds has unsaved changes.</summary>
        public bool IsDirty
        {
            get { return this.Cast<Sage.ObjectStore.MetaDataObject>().OfType<MetaDataObject>().Any(o => o.IsDirty); }
        }

        /// <summary>Deletes every object the query finds.</summary>
        public void Delete()
        {
            Find();
            foreach (var o in this.ToList())
                o.Delete();
            Find();
        }
    }
}
