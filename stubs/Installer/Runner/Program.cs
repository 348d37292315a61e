// Stand-in for Windows Installer running one managed custom action (what msiexec and the DTF custom-action
// host do): loads the custom-action DLL, builds a Session from the command line, calls the named
// [CustomAction] method, answers any message box it shows, and prints the ActionResult, the changed
// properties and feature requests, the message boxes and the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;

namespace InstallerRunner
{
    public static class Program
    {
        const string Usage =
@"usage: mono InstallerRunner.exe <custom-action.dll> <Action> [NAME=VALUE ...] [options]
  NAME=VALUE                          an installer property
  --feature Name=Current,Request[,Title]  a feature of the package (states: Unknown, Absent, Local, Removed)
  --product {code}                    a product that is installed on this machine
  --component {product},{component}=keypath  an installed component and its key path (MsiGetComponentPath)
  --account domain\user=password      an account that LogonUser accepts
  --reg HKEY_LOCAL_MACHINE\key\Name=value  a registry value to set before the action runs
Run under xvfb-run so that message boxes can be shown; each one is recorded and closed (OK).";

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine(Usage);
                return 64;
            }

            var properties = new Dictionary<string, string>();
            var features = new List<FeatureInfo>();
            var shimData = new StringBuilder();
            for (int i = 2; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg.StartsWith("--"))
                {
                    if (i + 1 >= args.Length)
                        return Fail("missing value after " + arg);
                    string value = args[++i];
                    string left, right;
                    Split(value, '=', out left, out right);
                    switch (arg)
                    {
                        case "--feature":
                            string[] parts = right.Split(new[] { ',' }, 3);
                            if (parts.Length < 2)
                                return Fail("--feature needs Name=Current,Request[,Title]");
                            features.Add(new FeatureInfo(left, ParseState(parts[0]), ParseState(parts[1]), parts.Length > 2 ? parts[2] : left));
                            break;
                        case "--product":
                            shimData.Append("product\t").Append(value).Append('\n');
                            break;
                        case "--component":
                            string product, component;
                            Split(left, ',', out product, out component);
                            shimData.Append("component\t").Append(product).Append('\t').Append(component).Append('\t').Append(right).Append('\n');
                            break;
                        case "--account":
                            string domain, user;
                            Split(left, '\\', out domain, out user);
                            shimData.Append("account\t").Append(domain).Append('\t').Append(user).Append('\t').Append(right).Append('\n');
                            break;
                        case "--reg":
                            int slash = left.LastIndexOf('\\');
                            Registry.SetValue(left.Substring(0, slash), left.Substring(slash + 1), right);
                            break;
                        default:
                            return Fail("unknown option " + arg);
                    }
                }
                else
                {
                    string name, value;
                    Split(arg, '=', out name, out value);
                    properties[name] = value;
                }
            }

            MethodInfo action = FindAction(Path.GetFullPath(args[0]), args[1]);
            if (action == null)
                return Fail("no [CustomAction] method " + args[1] + " in " + args[0]);

            // The native shim (MSI.DLL, advapi32 LogonUser) answers from this file.
            string shimFile = Path.GetTempFileName();
            File.WriteAllText(shimFile, shimData.ToString());
            Environment.SetEnvironmentVariable("INSTALLER_SHIM_DATA", shimFile);

            var log = new List<string>();
            var boxes = new List<string>();
            // The session holds only the properties and features given on the command line. A real
            // Windows Installer session also has the package's own properties and built-in ones
            // such as ProductCode.
            var session = new Session(properties, features, log.Add);
            var requestsBefore = features.ToDictionary(f => f.Name, f => f.RequestState);

            ActionResult result;
            using (AnswerMessageBoxes(boxes))
            {
                try
                {
                    // Windows Installer runs a DTF managed custom action in a separate
                    // custom-action host process, while this runner calls the static method
                    // directly on its own main thread, in its own process.
                    result = (ActionResult)action.Invoke(null, new object[] { session });
                }
                catch (TargetInvocationException e)
                {
                    // Windows Installer ends a custom action that throws with a failure.
                    log.Add("Unhandled exception in custom action: " + e.InnerException);
                    result = ActionResult.Failure;
                }
            }
            File.Delete(shimFile);

            Console.WriteLine("Result: " + result);
            Console.WriteLine("Properties changed:");
            IDictionary<string, string> after = session.Properties;
            foreach (var p in after.OrderBy(p => p.Key, StringComparer.Ordinal))
            {
                string before;
                if (!properties.TryGetValue(p.Key, out before) || before != p.Value)
                    Console.WriteLine("  " + Indent(p.Key + "=" + p.Value));
            }
            foreach (string removed in properties.Keys.Where(k => !after.ContainsKey(k)).OrderBy(k => k, StringComparer.Ordinal))
                Console.WriteLine("  " + removed + " (removed)");
            Console.WriteLine("Feature requests changed:");
            foreach (FeatureInfo f in session.Features.Where(f => f.RequestState != requestsBefore[f.Name]))
                Console.WriteLine("  " + f.Name + "=" + f.RequestState);
            Console.WriteLine("Message boxes:");
            foreach (string box in boxes)
                Console.WriteLine("  " + Indent(box));
            Console.WriteLine("Log:");
            foreach (string line in log)
                Console.WriteLine("  " + Indent(line));
            // The exit code is the ActionResult's position in the enum (Success gives 0, Failure
            // gives 3). msiexec instead exits with Windows Installer codes, such as 1603 for a
            // fatal error.
            return (int)result;
        }

        /// <summary>Continuation lines of a multi-line value are indented further.</summary>
        static string Indent(string text)
        {
            return text.Replace("\r\n", "\n").Replace("\n", "\n    ");
        }

        static MethodInfo FindAction(string assemblyPath, string name)
        {
            Assembly assembly = Assembly.LoadFrom(assemblyPath);
            return assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(m => m.Name == name && m.IsDefined(typeof(CustomActionAttribute), false));
        }

        /// <summary>
        /// Windows Installer's user sees the boxes a custom action shows; here a timer on the action's own thread
        /// (it ticks inside the box's modal loop) records each box and closes it. Needs a display (xvfb-run).
        /// </summary>
        static IDisposable AnswerMessageBoxes(List<string> boxes)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm")
                        continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    boxes.Add("[" + form.Text + "] " + (text != null ? text.GetValue(form) : ""));
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        static InstallState ParseState(string state)
        {
            return (InstallState)Enum.Parse(typeof(InstallState), state.Trim(), true);
        }

        static void Split(string text, char separator, out string left, out string right)
        {
            int at = text.IndexOf(separator);
            left = at < 0 ? text : text.Substring(0, at);
            right = at < 0 ? string.Empty : text.Substring(at + 1);
        }

        static int Fail(string message)
        {
            Console.Error.WriteLine(message);
            Console.Error.WriteLine(Usage);
            return 64;
        }
    }
}
