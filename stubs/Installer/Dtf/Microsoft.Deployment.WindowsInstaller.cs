// Stand-in for WiX DTF's Microsoft.Deployment.WindowsInstaller: the session, features, database views and
// product queries that Windows Installer gives a managed custom action. Only the members the custom actions
// call; the public constructors marked "host" are what the installer runner uses to play Windows Installer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Deployment.WindowsInstaller
{
    /// <summary>Marks a method as a custom action entry point.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }

    public enum ActionResult
    {
        Success,
        SkipRemainingActions,
        UserExit,
        Failure,
        NotExecuted
    }

    /// <summary>Feature and component states, with the msi.h values.</summary>
    public enum InstallState
    {
        Unknown = -1,
        Removed = 1,
        Absent = 2,
        Local = 3
    }

    /// <summary>The installer session: properties, log, features and the package database.</summary>
    public class Session
    {
        readonly Dictionary<string, string> properties;
        readonly Action<string> log;

        /// <summary>host: a session over the given properties and features; log lines go to <paramref name="log"/>.</summary>
        public Session(IDictionary<string, string> properties, IEnumerable<FeatureInfo> features, Action<string> log)
        {
            this.properties = new Dictionary<string, string>(properties);
            this.log = log;
            Features = new FeatureInfoCollection(features);
            Database = new Database(this);
        }

        /// <summary>An unset property reads as ""; setting null or "" removes the property, as in Windows Installer.</summary>
        public string this[string property]
        {
            get
            {
                string value;
                return properties.TryGetValue(property, out value) ? value : string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    properties.Remove(property);
                else
                    properties[property] = value;
            }
        }

        public FeatureInfoCollection Features { get; private set; }

        public Database Database { get; private set; }

        /// <summary>host: the properties as they stand now.</summary>
        public IDictionary<string, string> Properties
        {
            get { return new Dictionary<string, string>(properties); }
        }

        public void Log(string msg)
        {
            log(msg);
        }

        public void Log(string format, params object[] args)
        {
            log(string.Format(format, args));
        }
    }

    public class FeatureInfo
    {
        /// <summary>host: a feature of the package with its installed state, requested state and title.</summary>
        public FeatureInfo(string name, InstallState currentState, InstallState requestState, string title)
        {
            Name = name;
            CurrentState = currentState;
            RequestState = requestState;
            Title = title;
        }

        public string Name { get; private set; }

        public InstallState CurrentState { get; private set; }

        public InstallState RequestState { get; set; }

        /// <summary>host: the Title column of the Feature table.</summary>
        public string Title { get; private set; }
    }

    public class FeatureInfoCollection : IEnumerable<FeatureInfo>
    {
        readonly List<FeatureInfo> features;

        internal FeatureInfoCollection(IEnumerable<FeatureInfo> features)
        {
            this.features = features.ToList();
        }

        /// <summary>Throws for a feature the package does not have, as Windows Installer does.</summary>
        public FeatureInfo this[string feature]
        {
            get
            {
                FeatureInfo info = features.FirstOrDefault(f => f.Name == feature);
                if (info == null)
                    throw new ArgumentOutOfRangeException("feature", "Unknown feature: " + feature);
                return info;
            }
        }

        public bool Contains(string feature)
        {
            return features.Any(f => f.Name == feature);
        }

        public IEnumerator<FeatureInfo> GetEnumerator()
        {
            return features.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The package database. It holds the Feature table (Feature, Title) made from the session's features.</summary>
    public class Database
    {
        readonly Session session;

        internal Database(Session session)
        {
            this.session = session;
        }

        /// <summary>Understands "SELECT * FROM Feature" (the only query the actions run).</summary>
        public View OpenView(string sql)
        {
            string[] words = sql.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != 4 || !words[0].Equals("SELECT", StringComparison.OrdinalIgnoreCase) || words[1] != "*" ||
                !words[2].Equals("FROM", StringComparison.OrdinalIgnoreCase) || words[3].Trim('`') != "Feature")
                throw new InvalidOperationException("Unsupported query: " + sql);

            var rows = session.Features.Select(f => new Dictionary<string, string> { { "Feature", f.Name }, { "Title", f.Title ?? string.Empty } });
            return new View(rows);
        }
    }

    public class View
    {
        readonly List<Dictionary<string, string>> rows;
        int next = -1;

        internal View(IEnumerable<Dictionary<string, string>> rows)
        {
            this.rows = rows.ToList();
        }

        public void Execute()
        {
            next = 0;
        }

        /// <summary>The next row, or null at the end.</summary>
        public Record Fetch()
        {
            if (next < 0)
                throw new InvalidOperationException("Fetch before Execute");
            return next < rows.Count ? new Record(rows[next++]) : null;
        }

        public void Close()
        {
            next = -1;
        }
    }

    public class Record
    {
        readonly Dictionary<string, string> fields;

        internal Record(Dictionary<string, string> fields)
        {
            this.fields = fields;
        }

        public string GetString(string field)
        {
            string value;
            if (!fields.TryGetValue(field, out value))
                throw new ArgumentOutOfRangeException("field", "Unknown field: " + field);
            return value;
        }

        public void Close()
        {
        }
    }

    /// <summary>A product as registered with Windows Installer; the state comes from msi.dll (the installer shim here).</summary>
    public class ProductInstallation
    {
        const int INSTALLSTATE_DEFAULT = 5;

        [DllImport("msi.dll", CharSet = CharSet.Ansi)]
        static extern int MsiQueryProductState(string szProduct);

        public ProductInstallation(string productCode)
        {
            ProductCode = productCode;
        }

        public string ProductCode { get; private set; }

        public bool IsInstalled
        {
            get { return MsiQueryProductState(ProductCode) == INSTALLSTATE_DEFAULT; }
        }
    }
}
