/*
 * Defines a tree of serializable rename settings. ConfigurableTermRename is the root, holding a
 * save date and two branches: HierarchyAttributeRename lists dimensions, and CubeDimensionRename
 * lists cubes. Each dimension or cube carries its own list of RenamingEntry leaves. Every class
 * pairs a GetObjectData that writes named values with a (SerializationInfo, StreamingContext)
 * constructor that reads the same names back, so the key strings in each pair must stay identical.
 * Extensions adds a Clone for lists of ICloneable items.
 */
namespace LorriNo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// With ISerializable, the formatter calls GetObjectData when saving and looks up the special
    /// constructor when loading, so removing that constructor makes loading fail.
    /// </summary>
    [Serializable]
    /*
    * This is the standard set of properties which are saved and
    * loaded from/to files on disk.
    */
    public class ConfigurableTermRename : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Nothing here sets the date automatically; if no caller assigns it, GetObjectData writes
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private System.DateTime _SerializationDate;
        private HierarchyAttributeRename _HierarchyAttributeRename;
        private CubeDimensionRename _CubeDimensionRename;

        public System.DateTime SerializationDate
        {
            get { return _SerializationDate; }
            set { _SerializationDate = value; }
        }

        public HierarchyAttributeRename HierarchyAttributeRename
        {
            get { return _HierarchyAttributeRename; }
            set { _HierarchyAttributeRename = value; }
        }

        public CubeDimensionRename CubeDimensionRename
        {
            get { return _CubeDimensionRename; }
            set { _CubeDimensionRename = value; }
        }

        public ConfigurableTermRename()
        {
        }

        /// <summary>
        /// SerializationInfo looks values up by name, so reading in a different order from
        /// GetObjectData is harmless, but GetValue throws SerializationException when a name is
        /// absent.
        /// </summary>
        public ConfigurableTermRename(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            // The nested object arrives already rebuilt through its own serialization constructor,
            // so the cast only checks its type.
            this.HierarchyAttributeRename = (HierarchyAttributeRename)info.GetValue("HierarchyAttributeRename", typeof(HierarchyAttributeRename));
            this.CubeDimensionRename = (CubeDimensionRename)info.GetValue("CubeDimensionRename", typeof(CubeDimensionRename));

            SerializationDate = (System.DateTime)info.GetValue("SerializationDate", typeof(System.DateTime));
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            // These three key strings must match the names read in the constructor; renaming one
            // side makes data saved under the old name unreadable.
            info.AddValue("SerializationDate", this._SerializationDate);
            info.AddValue("HierarchyAttributeRename", this._HierarchyAttributeRename);
            info.AddValue("CubeDimensionRename", this._CubeDimensionRename);
        }
    }

    [Serializable]
    public class CubeDimensionAttributeRename : System.Runtime.Serialization.ISerializable
    {
        private string _CubeName;
        /// <summary>
        /// Stays null after the parameterless constructor; it is written and restored as null,
        /// which ToString allows for.
        /// </summary>
        private System.Collections.Generic.List<RenamingEntry> _RenamingEntries;

        public string CubeName
        {
            get { return _CubeName; }
            set { _CubeName = value; }
        }

        public System.Collections.Generic.List<RenamingEntry> RenamingEntries
        {
            get { return _RenamingEntries; }
            set { _RenamingEntries = value; }
        }

        public CubeDimensionAttributeRename()
        {
        }

        public CubeDimensionAttributeRename(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            this.CubeName = (string)info.GetValue("CubeName", typeof(string));
            // The whole list is restored as one object, and each RenamingEntry inside it is
            // rebuilt by RenamingEntry's own serialization constructor.
            this.RenamingEntries = (List<RenamingEntry>)info.GetValue("RenamingEntries", typeof(List<RenamingEntry>));
        }

        public override string ToString()
        {
            // For example, a cube named Sales with three entries prints as Sales[3], while a null
            // list prints just Sales.
            if (RenamingEntries != null)
                return string.Format("{0}[{1}]", CubeName, RenamingEntries.Count);
            else
                return CubeName;
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            info.AddValue("CubeName", this._CubeName);
            info.AddValue("RenamingEntries", this._RenamingEntries);
        }
    }
    [Serializable]
    public class CubeDimensionRename : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Null until assigned; a null list is serialized as null and comes back as null.
        /// </summary>
        private System.Collections.Generic.List<CubeDimensionAttributeRename> _Cubes;

        public System.Collections.Generic.List<CubeDimensionAttributeRename> Cubes
        {
            get { return _Cubes; }
            set { _Cubes = value; }
        }

        public CubeDimensionRename()
        {
        }
        /// <summary>
        /// Reads back the single key written by GetObjectData below.
        /// </summary>
        public CubeDimensionRename(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext) 
        {
            this.Cubes = (List<CubeDimensionAttributeRename>)info.GetValue("Cubes", typeof(List<CubeDimensionAttributeRename>));
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            info.AddValue("Cubes", this._Cubes);
        }
    }

    [Serializable]
    public class DimensionHierarchyAttributeRename : System.Runtime.Serialization.ISerializable
    {
        private string _DimensionName;
        private System.Collections.Generic.List<RenamingEntry> _RenamingEntries;

        public string DimensionName
        {
            get { return _DimensionName; }
            set { _DimensionName = value; }
        }

        public System.Collections.Generic.List<RenamingEntry> RenamingEntries
        {
            get { return _RenamingEntries; }
            set { _RenamingEntries = value; }
        }

        public DimensionHierarchyAttributeRename()
        {
        }

        public DimensionHierarchyAttributeRename(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            this.DimensionName = (string)info.GetValue("DimensionName", typeof(string));
            // The key names match those of the cube class, which is harmless because each class
            // has its own SerializationInfo.
            this.RenamingEntries = (List<RenamingEntry>)info.GetValue("RenamingEntries", typeof(List<RenamingEntry>));
        }

        public override string ToString()
        {
            // For example, a dimension named Time with two entries prints as Time[2]; without a
            // list only the name is returned.
            if (RenamingEntries != null)
                return string.Format("{0}[{1}]", DimensionName, RenamingEntries.Count);
            else
                return DimensionName;
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            info.AddValue("DimensionName", this._DimensionName);
            info.AddValue("RenamingEntries", this._RenamingEntries);
        }
    }

    [Serializable]
    public class HierarchyAttributeRename : System.Runtime.Serialization.ISerializable
    {
        private System.Collections.Generic.List<DimensionHierarchyAttributeRename> _Dimensions;

        public System.Collections.Generic.List<DimensionHierarchyAttributeRename> Dimensions
        {
            get { return _Dimensions; }
            set { _Dimensions = value; }
        }

        public HierarchyAttributeRename()
        {
        }

        public HierarchyAttributeRename(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            this.Dimensions = (List<DimensionHierarchyAttributeRename>)info.GetValue("Dimensions", typeof(List<DimensionHierarchyAttributeRename>));
        }

        /// <summary>
        /// Implemented explicitly, unlike in the sibling classes, so it can only be called through
        /// an ISerializable reference; the formatter calls it that way, so serialization is
        /// unaffected.
        /// </summary>
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Dimensions", this._Dimensions);
        }
    }

    /// <summary>
    /// Leaf of the tree, written and read as five named values with matching keys in the two
    /// methods below.
    /// </summary>
    [Serializable]
    public class RenamingEntry : System.Runtime.Serialization.ISerializable
    {
        private string _DimensionName;
        private string _MatchString;
        private string _XmlaDefaultName;
        private string _MappingSource;
        private int _MappingID;

        public string DimensionName
        {
            get { return _DimensionName; }
            set { _DimensionName = value; }
        }

        public string MatchString
        {
            get { return _MatchString; }
            set { _MatchString = value; }
        }

        public string XmlaDefaultName
        {
            get { return _XmlaDefaultName; }
            set { _XmlaDefaultName = value; }
        }

        public string MappingSource
        {
            get { return _MappingSource; }
            set { _MappingSource = value; }
        }

        public int MappingID
        {
            get { return _MappingID; }
            set { _MappingID = value; }
        }

        public RenamingEntry()
        {
        }

        public RenamingEntry(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            DimensionName = (string)info.GetValue("DimensionName", typeof(string));
            MatchString = (string)info.GetValue("MatchString", typeof(string));
            XmlaDefaultName = (string)info.GetValue("XmlaDefaultName", typeof(string));
            MappingSource = (string)info.GetValue("MappingSource", typeof(string));
            // GetValue returns a boxed object, so the value is unboxed to int here.
            MappingID = (int)info.GetValue("MappingID", typeof(int));
        }

        public override string ToString()
        {
            // DimensionName is not printed; for example, XmlaDefaultName A, MatchString B,
            // MappingSource Src and MappingID 7 print as XmlaDefaultName = A, Match String = B,
            // Src[7].
            return string.Format("XmlaDefaultName = {0}, Match String = {1}, {2}[{3}]", XmlaDefaultName, MatchString, MappingSource, MappingID);
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctext)
        {
            // Writes through the properties rather than the fields as the other classes do; the
            // values are the same because the properties only wrap the fields.
            info.AddValue("DimensionName", this.DimensionName);
            info.AddValue("MatchString", this.MatchString);
            info.AddValue("XmlaDefaultName", this.XmlaDefaultName);
            info.AddValue("MappingSource", this.MappingSource);
            info.AddValue("MappingID", this.MappingID);
        }
    }

    //A little extension to help clone a Generic IList
    internal static class Extensions
    {
        /// <summary>
        /// Builds a new List by calling Clone on each item and casting the result back to T, so the
        /// new list is separate from the source, while the depth of each item's copy depends on
        /// that type's Clone. A null list makes Select throw ArgumentNullException, and a null item
        /// throws NullReferenceException. ProjectAdditionalInformation meets the ICloneable
        /// constraint, but none of the rename classes in this file do.
        /// </summary>
        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }
    }

}
