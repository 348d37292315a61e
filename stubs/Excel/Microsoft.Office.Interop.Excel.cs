// Stand-in for the spreadsheet program's automation API (Microsoft.Office.Interop.Excel). The program is
// a host, so this is a plain in-process one: workbooks of worksheets holding named text boxes, kept on
// disk in a small XML form of the stand-in's own (<workbook><sheet name><textbox name caption/></sheet>);
// add-ins are those named for the current user in the options key's OPEN values (installed) and the
// Add-in Manager key (not installed); no macros exist, so Run fails as for a missing macro. Started instances are
// listed in ApplicationClass.RunningInstances, standing in for the running-object table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Win32;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlMousePointer
    {
        xlDefault = -4143,
        xlNorthwestArrow = 1,
        xlWait = 2,
        xlIBeam = 3
    }

    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public interface _Application
    {
        Application Application { get; }
        Workbook ActiveWorkbook { get; }
        Workbooks Workbooks { get; }
        AddIns AddIns { get; }
        XlMousePointer Cursor { get; set; }
        bool Visible { get; set; }
        bool UserControl { get; set; }
        object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6,
            object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13,
            object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
            object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27,
            object Arg28, object Arg29, object Arg30);
    }

    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        public static readonly List<ApplicationClass> RunningInstances = new List<ApplicationClass>();

        private readonly Workbooks _workbooks;

        public ApplicationClass()
        {
            _workbooks = new Workbooks(this);
            Cursor = XlMousePointer.xlDefault;
            lock (RunningInstances)
                RunningInstances.Add(this);
        }

        public Application Application { get { return this; } }
        public Workbook ActiveWorkbook { get { return _workbooks.Active; } }
        public Workbooks Workbooks { get { return _workbooks; } }
        public AddIns AddIns { get { return new AddIns(); } }
        /// <summary>
        /// Cursor, Visible and UserControl are only stored values with no window behind them, so
        /// setting them changes nothing on screen, unlike Excel, where Visible shows or hides the
        /// application window.
        /// </summary>
        public XlMousePointer Cursor { get; set; }
        public bool Visible { get; set; }
        public bool UserControl { get; set; }

        public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6,
            object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13,
            object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
            object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27,
            object Arg28, object Arg29, object Arg30)
        {
            throw new COMException("Cannot run the macro '" + Macro + "'. The macro may not be available in this workbook.");
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly ApplicationClass _app;
        private readonly List<Workbook> _list = new List<Workbook>();

        internal Workbooks(ApplicationClass app)
        {
            _app = app;
        }

        internal Workbook Active { get; set; }

        public int Count { get { return _list.Count; } }

        /// <summary>A new workbook with one empty sheet; it becomes the active one.</summary>
        public Workbook Add(object Template)
        {
            // Template is ignored, so the new workbook is always blank, unlike Excel, which bases
            // the workbook on the template or file it is given.
            Workbook book = new Workbook(_app, "Book" + (_list.Count + 1));
            book.Sheets.AddSheet("Sheet1");
            return Track(book);
        }

        /// <summary>
        /// Drops every workbook without saving or prompting, unlike Excel, which closes each one
        /// and may ask whether to save changes.
        /// </summary>
        public void Close()
        {
            _list.Clear();
            Active = null;
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Only Filename is used; ReadOnly, Password and every other argument are ignored in
            // this stub, whereas Excel applies them.
            return Track(Workbook.Load(_app, Filename));
        }

        public Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru)
        {
            return Track(Workbook.Load(_app, Filename));
        }

        internal void Remove(Workbook book)
        {
            _list.Remove(book);
            if (Active == book)
                Active = _list.LastOrDefault();
        }

        private Workbook Track(Workbook book)
        {
            _list.Add(book);
            Active = book;
            return book;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.ToList().GetEnumerator();
        }
    }

    public class Workbook
    {
        private readonly ApplicationClass _app;
        private readonly Sheets _sheets = new Sheets();

        internal Workbook(ApplicationClass app, string fullName)
        {
            _app = app;
            FullName = fullName;
        }

        public Application Application { get { return _app; } }
        public string FullName { get; private set; }
        public string Name { get { return Path.GetFileName(FullName); } }
        public Sheets Sheets { get { return _sheets; } }
        public Sheets Worksheets { get { return _sheets; } }

        /// <summary>Saves when SaveChanges is true (to Filename if given), then closes.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // A SaveChanges that is not a bool, such as an omitted argument, closes without saving
            // here, while Excel asks the user when the workbook has changes; RouteWorkbook is
            // ignored.
            if (SaveChanges is bool && (bool)SaveChanges)
                SaveAs(Filename as string ?? FullName);
            _app.Workbooks.Remove(this);
        }

        public void SaveAs(object Filename)
        {
            string path = (string)Filename;
            new XElement("workbook",
                _sheets.OfType<Worksheet>().Select(s => new XElement("sheet", new XAttribute("name", s.Name),
                    s.Shapes.OfType<Shape>().Select(sh => new XElement("textbox",
                        new XAttribute("name", sh.Name), new XAttribute("caption", sh.TextBox.Caption ?? "")))))).Save(path);
            FullName = Path.GetFullPath(path);
        }

        internal static Workbook Load(ApplicationClass app, string path)
        {
            if (!File.Exists(path))
                throw new COMException("'" + path + "' could not be found.");
            XElement root;
            try
            {
                root = XElement.Load(path);
            }
            catch (XmlException)
            {
                throw new COMException("'" + Path.GetFileName(path) + "' is not in a recognised file format.");
            }
            Workbook book = new Workbook(app, Path.GetFullPath(path));
            foreach (XElement sheet in root.Elements("sheet"))
            {
                Worksheet ws = book._sheets.AddSheet((string)sheet.Attribute("name"));
                foreach (XElement box in sheet.Elements("textbox"))
                    ws.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 0, 0, 100, 20, (string)box.Attribute("name"), (string)box.Attribute("caption"));
            }
            return book;
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> _list = new List<Worksheet>();

        public int Count { get { return _list.Count; } }

        /// <summary>By 1-based position or by name.</summary>
        public object this[object Index]
        {
            get
            {
                // An unknown name throws InvalidOperationException and a bad position throws
                // ArgumentOutOfRangeException here, where Excel raises a COMException.
                if (Index is string)
                    return _list.First(s => s.Name == (string)Index);
                return _list[Convert.ToInt32(Index) - 1];
            }
        }

        internal Worksheet AddSheet(string name)
        {
            Worksheet ws = new Worksheet(name);
            _list.Add(ws);
            return ws;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
            Shapes = new Shapes();
        }

        public string Name { get; set; }
        public Shapes Shapes { get; private set; }
    }

    public class Shapes : IEnumerable
    {
        private readonly List<Shape> _list = new List<Shape>();

        public int Count { get { return _list.Count; } }

        /// <summary>By 1-based position or by name.</summary>
        public Shape Item(object Index)
        {
            if (Index is string)
            {
                Shape shape = _list.FirstOrDefault(s => s.Name == (string)Index);
                if (shape == null)
                    throw new ArgumentException("The item with the specified name wasn't found.");
                return shape;
            }
            return _list[Convert.ToInt32(Index) - 1];
        }

        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            // Orientation, position and size are accepted but not kept, whereas Excel places and
            // sizes the box by them.
            return AddTextbox(Orientation, Left, Top, Width, Height, "TextBox " + (_list.Count + 1), "");
        }

        internal Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, string name, string caption)
        {
            Shape shape = new Shape(name, new TextBox(caption));
            _list.Add(shape);
            return shape;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    public class Shape
    {
        internal Shape(string name, TextBox textBox)
        {
            Name = name;
            TextBox = textBox;
        }

        public string Name { get; set; }
        internal TextBox TextBox { get; private set; }
        public object DrawingObject { get { return TextBox; } }
    }

    public class TextBox
    {
        internal TextBox(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; set; }
    }

    /// <summary>
    /// The add-ins known for the current user: installed ones are named in the OPEN, OPEN1... values of
    /// the program's options key (/A "ProgID" for an automation add-in); uninstalled ones are value names
    /// under its Add-in Manager key.
    /// </summary>
    public class AddIns : IEnumerable
    {
        internal const string OptionsKey = @"Software\Microsoft\Office\12.0\Excel\Options";
        internal const string ManagerKey = @"Software\Microsoft\Office\12.0\Excel\Add-in Manager";

        public int Count { get { return List().Count; } }

        internal static List<string> Installed()
        {
            var names = new List<string>();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(OptionsKey))
            {
                for (int i = 0; key != null; i++)
                {
                    string value = key.GetValue(i == 0 ? "OPEN" : "OPEN" + i) as string;
                    if (value == null)
                        break;
                    names.Add(value.StartsWith("/A ") ? value.Substring(3).Trim('"') : value.Trim('"'));
                }
            }
            return names;
        }

        /// <summary>Rewrites the OPEN values (contiguous) and the Add-in Manager entry for one add-in.</summary>
        internal static void SetInstalled(string progId, bool installed)
        {
            List<string> names = Installed();
            names.Remove(progId);
            if (installed)
                names.Add(progId);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OptionsKey))
            {
                foreach (string name in key.GetValueNames().Where(n => n.StartsWith("OPEN")).ToList())
                    key.DeleteValue(name);
                for (int i = 0; i < names.Count; i++)
                    key.SetValue(i == 0 ? "OPEN" : "OPEN" + i, "/A \"" + names[i] + "\"");
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ManagerKey))
            {
                if (installed)
                    key.DeleteValue(progId, false);
                else
                    key.SetValue(progId, "");
            }
        }

        private static List<AddIn> List()
        {
            List<string> names = Installed();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ManagerKey))
            {
                if (key != null)
                    names.AddRange(key.GetValueNames().Where(n => !names.Contains(n)));
            }
            return names.Select(n => new AddIn(n)).ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return List().GetEnumerator();
        }
    }

    public class AddIn
    {
        internal AddIn(string progId)
        {
            progID = progId;
        }

        public string progID { get; private set; }
        public string Name { get { return progID; } }

        public bool Installed
        {
            get { return AddIns.Installed().Contains(progID); }
            // Only rewrites the registry values, while Excel would also load or unload the add-in
            // at once.
            set { AddIns.SetInstalled(progID, value); }
        }
    }
}
