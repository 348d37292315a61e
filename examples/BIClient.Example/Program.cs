/*
 * A console harness that runs one job against the BI client library, chosen by the first argument:
 * listing registered add-ins, reading or changing the SMTP and terminology settings, driving the
 * About dialog, checking the licence, launching a report through either launcher, and listing
 * conversion metadata. Main returns 0 after any known job and 2 with the usage text otherwise. The
 * About job runs a WinForms message loop and answers the dialogs it opens from a polling timer,
 * finding controls by their Name. Both launch jobs pass a fresh 25-row open-report table to the
 * launcher and print it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Sage.BI.Client;
using Sage.BI.Client.UI;
using Sage.MMS.BILauncher;
using Env = Sage.BI.Client.Environment;
using AddIns = Sage.BI.Client.AddIns;
using AddIn = Microsoft.Office.Interop.Excel.AddIn;
using Application = System.Windows.Forms.Application;

namespace BIClient.Example
{
    /// <summary>A Reporter add-in as the spreadsheet add-in would register it.</summary>
    class ReporterAddIn : AddInBase
    {
        public override Assembly AddInAssembly { get { return typeof(ReporterAddIn).Assembly; } }
        public override AddIns.AddInEnum AddInType { get { return AddIns.AddInEnum.IAReporter; } }
    }

    /// <summary>
    /// Identical to ReporterAddIn except for its type, which AddInsJob looks up with
    /// AddInEnum.IADataEntry.
    /// </summary>
    class DataEntryAddIn : AddInBase
    {
        public override Assembly AddInAssembly { get { return typeof(DataEntryAddIn).Assembly; } }
        public override AddIns.AddInEnum AddInType { get { return AddIns.AddInEnum.IADataEntry; } }
    }

    static class Program
    {
        /// <summary>
        /// Angle brackets mark required arguments and square brackets optional ones; launch and
        /// mmsexcel read args[1] to args[4] without checking how many were given.
        /// </summary>
        const string Usage = "commands: addins | smtp [server] | terminology [true|false] | about <full|eval|extend|expired> [key] | license"
            + " | launch <report> <company> <time> <version> | mmsexcel <report> <company> <time> <version> | convert [native-xml-copy]";

        static int Main(string[] args)
        {
            // With no arguments the switch sees an empty string, which falls to the usage branch.
            switch (args.Length == 0 ? "" : args[0])
            {
                case "addins": AddInsJob(); break;
                case "smtp": SmtpJob(args); break;
                case "terminology": TerminologyJob(args); break;
                case "about": AboutJob(args); break;
                case "license": LicenseJob(); break;
                case "launch": LaunchJob(args); break;
                case "mmsexcel": MMSExcelJob(args); break;
                case "convert": ConvertJob(args); break;
                // Exit code 2 means an unknown command only; LicenseJob, MMSExcelJob and
                // ConvertJob catch their own exceptions and still end with 0.
                default: Console.WriteLine(Usage); return 2;
            }
            return 0;
        }

        /// <summary>The add-ins register as they load; the host lists them with their versions.</summary>
        static void AddInsJob()
        {
            // Registers both add-ins so LoadedAddIns has entries to list; IACalcVis is never
            // registered in this job, so the second lookup reports on a type that was not
            // registered.
            AddIns.RegisterAddIn(new ReporterAddIn());
            AddIns.RegisterAddIn(new DataEntryAddIn());
            foreach (AddInBase addIn in AddIns.LoadedAddIns)
                Console.WriteLine("{0}  v{1}  (assembly {2})", addIn.AddInName, addIn.AddInAssemblyInformationalVersion, addIn.AddInVersion);
            Console.WriteLine("Data Entry loaded: {0}; Calculation Viewer loaded: {1}",
                AddIns.GetAddIn(AddIns.AddInEnum.IADataEntry) != null, AddIns.GetAddIn(AddIns.AddInEnum.IACalcVis) != null);
        }

        static void SmtpJob(string[] args)
        {
            Console.WriteLine("SMTP server: " + Env.SMTP.SMTPServerName);
            if (args.Length > 1)
            {
                // The value is read back after the assignment, so the second line shows what the
                // setting holds, not just the argument.
                Env.SMTP.SMTPServerName = args[1];
                Console.WriteLine("SMTP server now: " + Env.SMTP.SMTPServerName);
            }
        }

        static void TerminologyJob(string[] args)
        {
            Console.WriteLine("Terminology enabled: " + Env.Terminology.TerminologyEnabled);
            if (args.Length > 1)
            {
                // bool.Parse accepts true or false in any letter case and throws FormatException
                // otherwise; nothing catches it here, so a bad word ends the process.
                Env.Terminology.TerminologyEnabled = bool.Parse(args[1]);
                Console.WriteLine("Terminology enabled now: " + Env.Terminology.TerminologyEnabled);
            }
        }

        /// <summary>
        /// Shows the About dialog in the state the add-in passes in. With a key, enters it through
        /// "Enter License Key", prints the answer and closes; without, the dialog stays until closed.
        /// </summary>
        static void AboutJob(string[] args)
        {
            // The state word becomes the three flags: full gives true, false, false; eval gives
            // false, true, false; extend gives false, true, true; expired or any other word gives
            // all false.
            string state = args.Length > 1 ? args[1] : "eval";
            AddIns.RegisterAddIn(new ReporterAddIn());
            var form = new HelpAboutForm(state == "full", state == "eval" || state == "extend", state == "extend",
                Env.Registry.ReporterTopRegKey, "{00000000-0000-0000-0000-00000000B1CE}", new IAForms.IAForms());
            if (args.Length > 2)
            {
                // The timer must be running before the click: if the click opens a modal dialog,
                // PerformClick blocks until it closes and only the timer's ticks can answer it;
                // Close then ends Application.Run.
                form.Shown += (s, e) =>
                {
                    PrintAbout(form);
                    AnswerDialogs(args[2]);
                    ((Button)form.Controls["butActivate"]).PerformClick();
                    form.Close();
                };
            }
            else
            {
                form.Shown += (s, e) => PrintAbout(form);
            }
            // Blocks until the form closes, so without a key the job ends only when the user
            // closes the dialog.
            System.Windows.Forms.Application.Run(form);
        }

        static void PrintAbout(Form form)
        {
            Console.WriteLine("Title: " + form.Text);
            // Controls[name] finds only direct children by Name; a missing control gives null and
            // this line throws.
            Console.WriteLine(form.Controls["lblVer"].Text);
            foreach (string name in new[] { "lblEval", "lblExtend", "lblExpired" })
                Console.WriteLine("{0}: {1}", form.Controls[name].Text, form.Controls[name].Visible ? "shown" : "hidden");
            Console.WriteLine("Enter License Key enabled: " + form.Controls["butActivate"].Enabled);
        }

        /// <summary>Types the key into the licence dialog and reads and closes the message that follows.</summary>
        static void AnswerDialogs(string key)
        {
            // A WinForms timer ticks on the UI thread every 100 ms, so the tick can read and
            // change forms directly while a modal dialog runs its own loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because pressing OK or closing a form changes the
                // collection being walked.
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    // Each tick acts on at most one form and returns; the timer keeps running
                    // after the key is entered so a later tick can find the message box that
                    // follows.
                    if (f is EnterLicenseForm && f.Visible)
                    {
                        f.Controls["edtKey"].Text = key;
                        ((Button)f.Controls["butOK"]).PerformClick();
                        return;
                    }
                    // The message box is matched by its type name, as its type is not referenced
                    // here; the timer stops only here, so if no message box ever appears it keeps
                    // polling.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        Console.WriteLine("Message: [{0}] {1}", f.Text, MessageText(f));
                        timer.Stop();
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Mono's message box draws its text itself; the text is in its private field.</summary>
        static string MessageText(Form box)
        {
            // Reads the private field by reflection; when the field does not exist the text is
            // printed as empty instead of failing.
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(box);
        }

        static void LicenseJob()
        {
            try
            {
                // Any exception counts as a refusal and is printed with its full type name and
                // message.
                Sage.BI.License.License.CheckLicense();
                Console.WriteLine("Business Intelligence is licensed.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Refused: {0}: {1}", ex.GetType().FullName, ex.Message);
            }
        }

        /// <summary>
        /// The host's launcher: makes the report workbook if it is not there yet (three labels), then opens
        /// it through the BI launcher and shows what the spreadsheet instance now holds.
        /// </summary>
        static void LaunchJob(string[] args)
        {
            // The full path goes to the launcher, so a relative argument still names the same
            // file; a missing argument among args[1] to args[4] throws IndexOutOfRangeException.
            string report = Path.GetFullPath(args[1]);
            if (!File.Exists(report))
            {
                var maker = new ApplicationClass();
                Workbook book = maker.Workbooks.Add(Type.Missing);
                Worksheet sheet = (Worksheet)book.Sheets[1];
                // All three text boxes sit at the same spot, 10 by 10 at 200 by 20; their names
                // are what the job later prints next to each caption.
                foreach (string name in new[] { "companyName", "time", "version" })
                    sheet.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, 10, 10, 200, 20).Name = name;
                book.SaveAs(report);
                book.Close(false, Type.Missing, Type.Missing);
                // Removing the maker keeps it from being taken by Last() after the launch, so that
                // call sees the instance the launcher left behind.
                ApplicationClass.RunningInstances.Remove(maker);
            }

            string[,] list = NewReportList();
            // args[2] is the company and args[3] and args[4] the time and version, as in the usage
            // text.
            VBLauncher.LaunchReport(report, args[2], new[] { args[3], args[4] }, list);

            // Last() throws InvalidOperationException if no spreadsheet instance is registered
            // after the launch.
            ApplicationClass app = ApplicationClass.RunningInstances.Last();
            Console.WriteLine("Spreadsheet visible: {0}, user control: {1}, workbook: {2}", app.Visible, app.UserControl, app.ActiveWorkbook.FullName);
            foreach (Worksheet sheet in app.ActiveWorkbook.Sheets)
                foreach (Shape shape in sheet.Shapes)
                    Console.WriteLine("  {0}: {1}", shape.Name, ((Microsoft.Office.Interop.Excel.TextBox)shape.DrawingObject).Caption);
            foreach (AddIn addIn in app.AddIns)
                Console.WriteLine("Add-in {0}: installed {1}", addIn.progID, addIn.Installed);
            // The launcher spells its key with doubled backslashes; Mono keeps that spelling apart in memory until it saves.
            using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\\\BridaTix\\\\Excel Edition\\\\4.0"))
                foreach (string name in key.GetValueNames())
                    Console.WriteLine("  setting {0} = {1}", name, key.GetValue(name));
            PrintList(list);
        }

        /// <summary>The other launcher: starts excel.exe and binds to the report by its file name.</summary>
        static void MMSExcelJob(string[] args)
        {
            string[,] list = NewReportList();
            try
            {
                // The constructor does the whole launch and its object is dropped; on failure the
                // table is still printed with whatever rows it holds.
                new MMSExcel(Path.GetFullPath(args[1]), args[2], new[] { args[3], args[4] }, list);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Launch failed: {0}: {1}", ex.GetType().FullName, ex.Message);
            }
            PrintList(list);
        }

        static string[,] NewReportList()
        {
            // 25 rows of report name and process; every cell starts as "" instead of null because
            // PrintList treats an empty first column as an unused row.
            var list = new string[25, 2];
            for (int i = 0; i < 25; i++)
                list[i, 0] = list[i, 1] = "";
            return list;
        }

        static void PrintList(string[,] list)
        {
            int used = 0;
            // Rows need not be contiguous: with rows 0 and 3 filled it prints those two indexes
            // and "2 open reports listed".
            for (int i = 0; i < 25; i++)
                if (list[i, 0] != "")
                {
                    Console.WriteLine("Open report {0}: {1} (process {2})", i, list[i, 0], list[i, 1]);
                    used++;
                }
            Console.WriteLine("{0} open reports listed", used);
        }

        /// <summary>
        /// The conversion framework's part: loads the plug-in, lists its report types with their key criteria
        /// and the legacy criteria, joins and lookups after its Amend/Override rules. Given a file, it is put
        /// beside the plug-in as the saved copy of the native metadata; else the plug-in reads MMSPCREP.DLL.
        /// </summary>
        static void ConvertJob(string[] args)
        {
            var converter = new MMSPCRep.dll.Conversion.ConverterXML();
            var report = new MMSPCRep.dll.Conversion.ConvertReport();
            // The copy has a fixed name in the plug-in assembly's folder, so it is found by
            // location, not passed in.
            string saved = Path.Combine(Path.GetDirectoryName(typeof(MMSPCRep.dll.Conversion.NativeXML).Assembly.Location), "MMSPCREP.Native.XML");
            if (args.Length > 1)
                File.Copy(args[1], saved, true);
            try
            {
                // Each report type key is passed back to CreateKeyCriteria, and its criteria are
                // printed as name and expression joined by commas.
                foreach (var type in converter.ReportTypes)
                    Console.WriteLine("{0} {1}: {2}", type.Key, type.Value,
                        string.Join(", ", report.CreateKeyCriteria(type.Key).Select(c => c.Name + " (" + c.Expression + ")")));
                var native = converter.NativeXML;
                foreach (var c in native.Criteria)
                    Console.WriteLine("criterion {0}: {1}", c.ID, c.VariableName);
                foreach (var j in native.Joins)
                    Console.WriteLine("join {0}: {1}.{2} -> {3}.{4} (type {5})", j.ID, j.ParentTable, j.ParentKey, j.ChildTable, j.ChildKey, j.JoinType);
                foreach (var l in native.Lookups)
                    Console.WriteLine("lookup {0}: {1}.{2} shows {3} where {4}", l.ID, l.Table, l.Column, l.Name, l.Filter);
            }
            catch (Exception ex)
            {
                // Any failure while listing stops the rest of the output; lines already printed
                // stay.
                Console.WriteLine("Conversion failed: {0}: {1}", ex.GetType().FullName, ex.Message);
            }
        }
    }
}
