// Stand-in for Microsoft.AnalysisServices (AMO): an in-memory Analysis Services server. Servers are kept per
// name for the life of the process; Execute reads the ASSL of an XMLA batch (Create/Alter of a Database,
// Delete, Process) and builds the model; Process stamps LastProcessed; Update and Refresh keep the live
// objects as they are.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.AnalysisServices
{
    public enum ProcessType { ProcessDefault, ProcessFull, ProcessAdd, ProcessUpdate, ProcessData, ProcessIndexes, ProcessClear, ProcessStructure, ProcessClearStructureOnly, ProcessScriptCache, ProcessRecalc }

    public enum UpdateOptions { Default, ExpandFull, AlterDependents }

    public interface INamedComponent
    {
        string Name { get; set; }
        string ID { get; set; }
        string Description { get; set; }
    }

    public class AmoException : Exception
    {
        public AmoException(string message) : base(message) { }
    }

    public abstract class NamedComponent : INamedComponent
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Description { get; set; }
        public object Parent { get; internal set; }
    }

    public abstract class MajorObject : NamedComponent
    {
        /// <summary>
        /// Does nothing in this stub, so the object keeps its in-memory state; AMO's Refresh
        /// reloads the object's definition from the server.
        /// </summary>
        public void Refresh() { }
        public void Update() { Update(UpdateOptions.Default); }
        /// <summary>
        /// Ignores the options and sends nothing, so changes stay only on the live objects; AMO's
        /// Update sends the changed definition to the server.
        /// </summary>
        public virtual void Update(UpdateOptions options) { }
    }

    public abstract class ProcessableMajorObject : MajorObject
    {
        public DateTime LastProcessed { get; internal set; }
        /// <summary>
        /// Always gives true here, whatever the type or state, unlike AMO, which checks whether the
        /// object can be processed with that type.
        /// </summary>
        public bool CanProcess(ProcessType type) { return true; }
        public void Process() { Process(ProcessType.ProcessDefault); }
        /// <summary>
        /// Only stamps LastProcessed with the local clock and ignores the type; AMO sends a Process
        /// command to the server and takes LastProcessed from the server.
        /// </summary>
        public virtual void Process(ProcessType type) { LastProcessed = DateTime.Now; }
    }

    /// <summary>Named collection: the string indexer, Find and Contains go by ID, FindByName by name.</summary>
    public class NamedCollection<T> : IEnumerable<T> where T : NamedComponent
    {
        private readonly List<T> items = new List<T>();
        internal object Owner;

        internal NamedCollection(object owner) { Owner = owner; }

        public int Count { get { return items.Count; } }
        public T this[int index] { get { return items[index]; } }
        public T this[string id]
        {
            get
            {
                T item = Find(id);
                if (item == null) throw new ArgumentException("The '" + id + "' object was not found in the collection.");
                return item;
            }
        }
        public T Add(T item)
        {
            item.Parent = Owner;
            items.Add(item);
            return item;
        }
        public void Remove(T item) { items.Remove(item); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public void Clear() { items.Clear(); }
        public bool Contains(string id) { return Find(id) != null; }
        public bool Contains(T item) { return items.Contains(item); }
        public T Find(string id) { return items.Find(i => string.Equals(i.ID, id, StringComparison.OrdinalIgnoreCase)); }
        public T FindByName(string name) { return items.Find(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class DatabaseCollection : NamedCollection<Database> { internal DatabaseCollection(object o) : base(o) { } }
    public class CubeCollection : NamedCollection<Cube> { internal CubeCollection(object o) : base(o) { } }
    public class DimensionCollection : NamedCollection<Dimension> { internal DimensionCollection(object o) : base(o) { } }
    public class DimensionAttributeCollection : NamedCollection<DimensionAttribute> { internal DimensionAttributeCollection(object o) : base(o) { } }
    public class HierarchyCollection : NamedCollection<Hierarchy> { internal HierarchyCollection(object o) : base(o) { } }
    public class LevelCollection : NamedCollection<Level> { internal LevelCollection(object o) : base(o) { } }
    public class CubeDimensionCollection : NamedCollection<CubeDimension> { internal CubeDimensionCollection(object o) : base(o) { } }
    public class DataSourceCollection : NamedCollection<DataSource> { internal DataSourceCollection(object o) : base(o) { } }

    public class Server : MajorObject, IDisposable
    {
        private static readonly Dictionary<string, DatabaseCollection> Store = new Dictionary<string, DatabaseCollection>(StringComparer.OrdinalIgnoreCase);
        private DatabaseCollection databases;

        public Server() { databases = new DatabaseCollection(this); }

        public bool Connected { get; private set; }
        public DatabaseCollection Databases { get { return databases; } }

        /// <summary>Connects to a server name or a "Data Source=..." connection string.</summary>
        public void Connect(string connectionString)
        {
            if (Connected) throw new AmoException("The client is already connected.");
            string name = connectionString;
            foreach (string part in connectionString.Split(';'))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                if (kv.Length == 2 && (kv[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase) || kv[0].Trim().Equals("DataSource", StringComparison.OrdinalIgnoreCase)))
                    name = kv[1].Trim();
            }
            if (string.IsNullOrEmpty(name)) throw new AmoException("A connection cannot be made.");
            // Instead of opening a network connection as AMO does, the name picks a process-wide
            // in-memory database list, so every Server connected to the same name, in any case,
            // shares one collection.
            lock (Store)
            {
                DatabaseCollection dbs;
                if (!Store.TryGetValue(name, out dbs))
                {
                    dbs = new DatabaseCollection(this);
                    Store[name] = dbs;
                }
                databases = dbs;
            }
            Name = name;
            ID = name;
            Connected = true;
        }

        public void Disconnect() { Disconnect(true); }
        /// <summary>
        /// The endSession flag is ignored and only the Connected flag is cleared; in AMO, true ends
        /// the server session.
        /// </summary>
        public void Disconnect(bool endSession)
        {
            Connected = false;
        }

        public void Dispose() { Disconnect(); }

        /// <summary>Runs an XMLA batch: Create/Alter of a Database definition, Delete and Process of a database.</summary>
        public XmlaResultCollection Execute(string command)
        {
            if (!Connected) throw new AmoException("The connection is not open.");
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(command);
            ExecuteNode(doc.DocumentElement);
            // Always an empty result, even for commands it skipped; AMO returns the server's
            // results, with its messages and errors.
            return new XmlaResultCollection();
        }

        /// <summary>
        /// Elements other than Batch, Parallel, Create, Alter, Delete and Process are passed over
        /// without an error, and Create or Alter without a Database definition does nothing, where
        /// a real server would run the command or report a failure.
        /// </summary>
        private void ExecuteNode(XmlElement node)
        {
            switch (node.LocalName)
            {
                case "Batch":
                case "Parallel":
                    foreach (XmlNode child in node.ChildNodes)
                        if (child is XmlElement) ExecuteNode((XmlElement)child);
                    break;
                case "Create":
                case "Alter":
                    XmlElement dbDef = Child(Child(node, "ObjectDefinition"), "Database");
                    if (dbDef != null)
                    {
                        Database db = Assl.ReadDatabase(dbDef);
                        string id = Text(Child(node, "Object"), "DatabaseID") ?? db.ID;
                        Database old = databases.Find(id) ?? databases.Find(db.ID);
                        if (old != null)
                        {
                            if (node.LocalName == "Create" && !"true".Equals(node.GetAttribute("AllowOverwrite"), StringComparison.OrdinalIgnoreCase))
                                throw new AmoException("The database with the ID of '" + id + "' already exists.");
                            databases.Remove(old);
                        }
                        else if (node.LocalName == "Alter" && !"true".Equals(node.GetAttribute("AllowCreate"), StringComparison.OrdinalIgnoreCase))
                            throw new AmoException("The database with the ID of '" + id + "' does not exist.");
                        databases.Add(db);
                    }
                    break;
                case "Delete":
                    {
                        Database db = databases.Find(Text(Child(node, "Object"), "DatabaseID"));
                        if (db != null) databases.Remove(db);
                    }
                    break;
                case "Process":
                    {
                        Database db = databases.Find(Text(Child(node, "Object"), "DatabaseID"));
                        if (db == null) throw new AmoException("The database does not exist.");
                        // The Type given in the command is not read: every Process runs as
                        // ProcessFull on the whole database.
                        db.Process(ProcessType.ProcessFull);
                    }
                    break;
            }
        }

        internal static XmlElement Child(XmlNode node, string name)
        {
            if (node == null) return null;
            foreach (XmlNode c in node.ChildNodes)
                if (c is XmlElement && c.LocalName == name) return (XmlElement)c;
            return null;
        }

        internal static string Text(XmlNode node, string name)
        {
            XmlElement e = Child(node, name);
            return e == null ? null : e.InnerText;
        }
    }

    public class XmlaResultCollection : List<object> { }

    public class Database : ProcessableMajorObject
    {
        public Database() { Cubes = new CubeCollection(this); Dimensions = new DimensionCollection(this); DataSources = new DataSourceCollection(this); }

        public CubeCollection Cubes { get; private set; }
        public DimensionCollection Dimensions { get; private set; }
        public DataSourceCollection DataSources { get; private set; }
        public Server Parent { get { return base.Parent as Server; } }

        public void Drop()
        {
            Server server = Parent;
            if (server != null) server.Databases.Remove(this);
        }

        public override void Process(ProcessType type)
        {
            base.Process(type);
            foreach (Dimension d in Dimensions) d.Process(type);
            foreach (Cube c in Cubes) c.Process(type);
        }
    }

    public class DataSource : MajorObject
    {
        public string ConnectionString { get; set; }
    }

    public class Dimension : ProcessableMajorObject
    {
        public Dimension() { Attributes = new DimensionAttributeCollection(this); Hierarchies = new HierarchyCollection(this); }

        public DimensionAttributeCollection Attributes { get; private set; }
        public HierarchyCollection Hierarchies { get; private set; }
        public string AttributeAllMemberName { get; set; }
        public Database Parent { get { return base.Parent as Database; } }
    }

    public class DataItem
    {
        public DataItem(string tableID, string columnID) { TableID = tableID; ColumnID = columnID; }
        public string TableID { get; set; }
        public string ColumnID { get; set; }
    }

    public class DataItemCollection : List<DataItem>
    {
        public DataItem Add(string tableID, string columnID)
        {
            DataItem item = new DataItem(tableID, columnID);
            Add(item);
            return item;
        }
    }

    public class DimensionAttribute : NamedComponent
    {
        public DimensionAttribute() { KeyColumns = new DataItemCollection(); AttributeHierarchyVisible = true; }
        public DimensionAttribute(string name, string id) : this() { Name = name; ID = id; }

        public DataItemCollection KeyColumns { get; private set; }
        public bool AttributeHierarchyVisible { get; set; }

        /// <summary>
        /// Copies only name, ID, description, visibility and key columns, unlike AMO's Clone, which
        /// copies all the attribute's properties.
        /// </summary>
        public DimensionAttribute Clone()
        {
            DimensionAttribute copy = new DimensionAttribute(Name, ID);
            copy.Description = Description;
            copy.AttributeHierarchyVisible = AttributeHierarchyVisible;
            foreach (DataItem item in KeyColumns) copy.KeyColumns.Add(item.TableID, item.ColumnID);
            return copy;
        }
    }

    public class Hierarchy : NamedComponent
    {
        public Hierarchy() { Levels = new LevelCollection(this); }
        public Hierarchy(string name, string id) : this() { Name = name; ID = id; }

        public LevelCollection Levels { get; private set; }
        public string AllMemberName { get; set; }
    }

    public class Level : NamedComponent
    {
        public Level() { }
        public Level(string name, string id) { Name = name; ID = id; }

        public string SourceAttributeID { get; set; }
    }

    public class Cube : ProcessableMajorObject
    {
        public Cube() { Dimensions = new CubeDimensionCollection(this); }

        public CubeDimensionCollection Dimensions { get; private set; }
        public Database Parent { get { return base.Parent as Database; } }
    }

    public class CubeDimension : NamedComponent
    {
        internal readonly List<string> AttributeIDs = new List<string>();
        internal readonly List<string> HierarchyIDs = new List<string>();
        internal bool AllAttributes = true;
        internal bool AllHierarchies = true;

        public string DimensionID { get; set; }
        public Cube Parent { get { return base.Parent as Cube; } }

        /// <summary>The database dimension this cube dimension is built on.</summary>
        public Dimension Dimension
        {
            get
            {
                Cube cube = Parent;
                Database db = cube == null ? null : cube.Parent;
                return db == null ? null : db.Dimensions.Find(DimensionID);
            }
        }

        /// <summary>
        /// Built anew from the database dimension on each read, so items added to the returned list
        /// are not kept; AMO keeps a CubeAttributeCollection on the cube dimension itself.
        /// </summary>
        public List<CubeAttribute> Attributes
        {
            get
            {
                List<CubeAttribute> result = new List<CubeAttribute>();
                Dimension dim = Dimension;
                if (dim == null) return result;
                foreach (DimensionAttribute a in dim.Attributes)
                    if (AllAttributes || AttributeIDs.Contains(a.ID)) result.Add(new CubeAttribute(a));
                return result;
            }
        }

        public List<CubeHierarchy> Hierarchies
        {
            get
            {
                List<CubeHierarchy> result = new List<CubeHierarchy>();
                Dimension dim = Dimension;
                if (dim == null) return result;
                foreach (Hierarchy h in dim.Hierarchies)
                    if (AllHierarchies || HierarchyIDs.Contains(h.ID)) result.Add(new CubeHierarchy(h));
                return result;
            }
        }
    }

    public class CubeAttribute
    {
        public CubeAttribute(DimensionAttribute attribute) { Attribute = attribute; }
        public DimensionAttribute Attribute { get; private set; }
        public string AttributeID { get { return Attribute == null ? null : Attribute.ID; } }
    }

    public class CubeHierarchy
    {
        public CubeHierarchy(Hierarchy hierarchy) { Hierarchy = hierarchy; }
        public Hierarchy Hierarchy { get; private set; }
        public string HierarchyID { get { return Hierarchy == null ? null : Hierarchy.ID; } }
    }

    /// <summary>Reads the ASSL definition of a database.</summary>
    internal static class Assl
    {
        public static Database ReadDatabase(XmlElement e)
        {
            Database db = new Database();
            Named(db, e);
            foreach (XmlElement ds in Children(e, "DataSources", "DataSource"))
            {
                DataSource source = new DataSource();
                Named(source, ds);
                source.ConnectionString = Server.Text(ds, "ConnectionString");
                db.DataSources.Add(source);
            }
            foreach (XmlElement d in Children(e, "Dimensions", "Dimension"))
            {
                Dimension dim = new Dimension();
                Named(dim, d);
                dim.AttributeAllMemberName = Server.Text(d, "AttributeAllMemberName");
                foreach (XmlElement a in Children(d, "Attributes", "Attribute"))
                {
                    DimensionAttribute attr = new DimensionAttribute();
                    Named(attr, a);
                    attr.AttributeHierarchyVisible = !"false".Equals(Server.Text(a, "AttributeHierarchyVisible"), StringComparison.OrdinalIgnoreCase);
                    foreach (XmlElement k in Children(a, "KeyColumns", "KeyColumn"))
                    {
                        XmlElement src = Server.Child(k, "Source");
                        attr.KeyColumns.Add(Server.Text(src, "TableID"), Server.Text(src, "ColumnID"));
                    }
                    dim.Attributes.Add(attr);
                }
                foreach (XmlElement h in Children(d, "Hierarchies", "Hierarchy"))
                {
                    Hierarchy hier = new Hierarchy();
                    Named(hier, h);
                    hier.AllMemberName = Server.Text(h, "AllMemberName");
                    foreach (XmlElement l in Children(h, "Levels", "Level"))
                    {
                        Level level = new Level();
                        Named(level, l);
                        level.SourceAttributeID = Server.Text(l, "SourceAttributeID");
                        hier.Levels.Add(level);
                    }
                    dim.Hierarchies.Add(hier);
                }
                db.Dimensions.Add(dim);
            }
            foreach (XmlElement c in Children(e, "Cubes", "Cube"))
            {
                Cube cube = new Cube();
                Named(cube, c);
                foreach (XmlElement cd in Children(c, "Dimensions", "Dimension"))
                {
                    CubeDimension cubeDim = new CubeDimension();
                    Named(cubeDim, cd);
                    cubeDim.DimensionID = Server.Text(cd, "DimensionID");
                    if (Server.Child(cd, "Attributes") != null)
                    {
                        cubeDim.AllAttributes = false;
                        foreach (XmlElement a in Children(cd, "Attributes", "Attribute")) cubeDim.AttributeIDs.Add(Server.Text(a, "AttributeID"));
                    }
                    if (Server.Child(cd, "Hierarchies") != null)
                    {
                        cubeDim.AllHierarchies = false;
                        foreach (XmlElement h in Children(cd, "Hierarchies", "Hierarchy")) cubeDim.HierarchyIDs.Add(Server.Text(h, "HierarchyID"));
                    }
                    cube.Dimensions.Add(cubeDim);
                }
                db.Cubes.Add(cube);
            }
            return db;
        }

        private static void Named(NamedComponent c, XmlElement e)
        {
            c.ID = Server.Text(e, "ID");
            c.Name = Server.Text(e, "Name") ?? c.ID;
            if (c.ID == null) c.ID = c.Name;
            c.Description = Server.Text(e, "Description");
        }

        private static IEnumerable<XmlElement> Children(XmlElement e, string list, string item)
        {
            XmlElement l = Server.Child(e, list);
            if (l == null) yield break;
            foreach (XmlNode n in l.ChildNodes)
                if (n is XmlElement && n.LocalName == item) yield return (XmlElement)n;
        }
    }
}
