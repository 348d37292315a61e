// Stand-in for the database admin tool's add-in script engine (FenraVia.DBEngine.SQL.Extensions):
// reads Extensions.xml and runs each add-in's scripts newer than its recorded version through the
// runner that 043 (ThirdPartyExtensionRunner) supplies.
//
// Extensions.xml:
//   <Extensions>
//     <Extension Name="AddInName">
//       <Script Version="1" File="AddInName/1.sql" />   (File relative to the AddInSQLScripts folder)
//     </Extension>
//   </Extensions>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace FenraVia.DBEngine.SQL.Extensions
{
    /// <summary>What the engine needs from the host to run add-in scripts, one transaction per add-in.</summary>
    public interface IExtensionScriptRunner
    {
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
        IExtensionRecord GetExtensionRecord(string name);
        void RunScript(string scriptName);
        void UpdateExtensionVersion(IExtensionRecord record);
    }

    public interface IExtensionRecord
    {
        string Name { get; }
        int VersionNumber { get; }
    }

    public class ExtensionRecord : IExtensionRecord
    {
        public ExtensionRecord(string name, int versionNumber)
        {
            Name = name;
            VersionNumber = versionNumber;
        }

        public string Name { get; private set; }
        public int VersionNumber { get; private set; }
    }

    public class ExtensionScript
    {
        public int Version { get; set; }
        public string File { get; set; }
    }

    public class Extension
    {
        public string Name { get; set; }
        public List<ExtensionScript> Scripts { get; } = new List<ExtensionScript>();
    }

    /// <summary>The add-ins listed in one Extensions.xml, in file order.</summary>
    public class Extensions : List<Extension>
    {
    }

    public static class ExtensionReader
    {
        /// <summary>Reads Extensions.xml; a missing name, version or file is an error.</summary>
        public static Extensions Read(TextReader reader)
        {
            XDocument doc = XDocument.Load(reader);
            if (doc.Root == null || doc.Root.Name.LocalName != "Extensions")
            {
                throw new ExtensionsScriptException("The root element must be <Extensions>.");
            }
            var result = new Extensions();
            foreach (XElement e in doc.Root.Elements("Extension"))
            {
                var extension = new Extension { Name = Required(e, "Name") };
                foreach (XElement s in e.Elements("Script"))
                {
                    extension.Scripts.Add(new ExtensionScript { Version = int.Parse(Required(s, "Version")), File = Required(s, "File") });
                }
                result.Add(extension);
            }
            return result;
        }

        private static string Required(XElement element, string attribute)
        {
            XAttribute a = element.Attribute(attribute);
            if (a == null || a.Value.Trim().Length == 0)
            {
                throw new ExtensionsScriptException("<" + element.Name.LocalName + "> has no " + attribute + ".");
            }
            return a.Value;
        }
    }

    /// <summary>
    /// For each add-in: in one transaction, read its recorded version, run its scripts with a higher
    /// version in version order, record each version as it runs, and commit; any failure rolls the
    /// add-in back and stops the run.
    /// </summary>
    public class ExtensionStrategy
    {
        public static ExtensionStrategy CreateNew()
        {
            return new ExtensionStrategy();
        }

        public void Execute(Extensions extensions, IExtensionScriptRunner runner)
        {
            foreach (Extension extension in extensions)
            {
                runner.BeginTransaction();
                try
                {
                    IExtensionRecord current = runner.GetExtensionRecord(extension.Name);
                    int currentVersion = current == null ? 0 : current.VersionNumber;
                    foreach (ExtensionScript script in extension.Scripts.Where(s => s.Version > currentVersion).OrderBy(s => s.Version))
                    {
                        runner.RunScript(script.File);
                        runner.UpdateExtensionVersion(new ExtensionRecord(extension.Name, script.Version));
                    }
                    runner.CommitTransaction();
                }
                catch (Exception e)
                {
                    runner.RollbackTransaction();
                    throw new ExtensionsScriptException("Add-in " + extension.Name + " failed: " + e.Message, e);
                }
            }
        }
    }

    public class ExtensionsScriptException : Exception
    {
        public ExtensionsScriptException(string message) : base(message) { }
        public ExtensionsScriptException(string message, Exception inner) : base(message, inner) { }
    }
}
