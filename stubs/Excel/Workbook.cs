// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Workbook, its Sheets and its Names.
// A workbook is kept in memory and written to / read from the stand-in's own file format (WorkbookFile).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();
        internal readonly DocumentProperties DocProperties = new DocumentProperties();
        internal readonly XmlParts Parts = new XmlParts();
        internal readonly List<VBComponent> Modules = new List<VBComponent>();
        internal Worksheet Active;

        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = FullName = name;
            Path = "";
            Names = new Names(this);
            Saved = true;
        }

        public Application Application { get; }
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public string Path { get; private set; }
        public bool Saved { get; set; }
        public Sheets Worksheets => new Sheets(this);
        public Sheets Sheets => Worksheets;
        public Names Names { get; }
        public dynamic CustomDocumentProperties => DocProperties;
        public CustomXMLParts CustomXMLParts => Parts;
        public VBProject VBProject => new VBProject(this);
        public dynamic ActiveSheet => Active;

        public void Activate() => Application.Activate(this, Active);

        // A workbook that was never saved goes to the current folder under its name, as Excel's default folder.
        public void Save()
        {
            if (Path == "") SaveAs(System.IO.Path.GetFullPath(Name + ".xlsm"));
            else if (Application.BeforeSave(this)) Write(FullName);
        }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            if (!Application.BeforeSave(this)) return;
            // FileFormat, the passwords and the other arguments are not used, so the file is
            // always written in WorkbookFile's format, whereas Excel saves in the format and with
            // the protection asked for.
            var path = System.IO.Path.GetFullPath((string)Filename);
            Write(path);
            SetPath(path);
        }

        public void SaveCopyAs(object Filename) => WorkbookFile.Write(this, (string)Filename);

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (!Application.BeforeClose(this)) return;
            // When SaveChanges is left out or false, the workbook closes without saving; Excel,
            // when the argument is left out and there are unsaved changes, asks the user first.
            if (SaveChanges is true)
            {
                if (Filename is string f) SaveAs(f);
                else Save();
            }
            Application.Remove(this);
        }

        internal void SetPath(string path)
        {
            FullName = path;
            Name = System.IO.Path.GetFileName(path);
            Path = System.IO.Path.GetDirectoryName(path);
        }

        void Write(string path)
        {
            WorkbookFile.Write(this, path);
            Saved = true;
        }

        internal Worksheet AddSheet(string name, string codeName, int at)
        {
            var sheet = new Worksheet(this, name, codeName);
            SheetList.Insert(at, sheet);
            Active = Active ?? sheet;
            return sheet;
        }
    }

    public class Sheets : IEnumerable
    {
        readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }
        public int Count => book.SheetList.Count;

        // By 1-based index or by name.
        public Worksheet this[object Index] =>
            (Index is string s ? book.SheetList.Find(w => string.Equals(w.Name, s, StringComparison.OrdinalIgnoreCase))
                : book.SheetList.ElementAtOrDefault(Convert.ToInt32(Index) - 1))
            ?? throw new COMException("Subscript out of range: " + Index, unchecked((int)0x8002000B));

        // A new "SheetN" goes before the active sheet (or before / after the sheet given) and becomes active.
        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var n = 1;
            while (book.SheetList.Any(w => w.Name == "Sheet" + n || w.CodeName == "Sheet" + n)) n++;
            // Count and Type are not used, so each call adds exactly one worksheet, while Excel
            // adds Count sheets of the given Type.
            var at = Before is Worksheet b ? b.Index - 1 : After is Worksheet a ? a.Index : Math.Max(0, book.SheetList.IndexOf(book.Active));
            var sheet = book.AddSheet("Sheet" + n, "Sheet" + n, at);
            sheet.Activate();
            return sheet;
        }

        public IEnumerator GetEnumerator() => book.SheetList.ToList().GetEnumerator();
    }

    public class Names : IEnumerable
    {
        internal readonly Workbook Book;
        internal readonly List<DefinedName> List = new List<DefinedName>();
        internal Names(Workbook book) { Book = book; }
        public int Count => List.Count;

        public Name Item(object Index, object IndexLocal = null, object RefersTo = null) =>
            (Index is string s ? Find(s) : List.ElementAtOrDefault(Convert.ToInt32(Index) - 1))
            ?? throw new COMException("No name " + Index, unchecked((int)0x800A03EC));

        // RefersTo is a Range or a formula such as "=Sheet1!$A$1"; a name that exists already is redefined.
        // The names are kept in alphabetical order, as Excel lists them.
        public Name Add(object Name = null, object RefersTo = null, object Visible = null, object MacroType = null,
            object ShortcutKey = null, object Category = null, object NameLocal = null, object RefersToLocal = null,
            object CategoryLocal = null, object RefersToR1C1 = null, object RefersToR1C1Local = null)
        {
            var name = Find((string)Name);
            if (name == null)
            {
                name = new DefinedName(this, (string)Name);
                List.Add(name);
                List.Sort((x, y) => string.Compare(x.Name, y.Name, StringComparison.OrdinalIgnoreCase));
            }
            // Only RefersTo is taken: Visible, RefersToR1C1 and the other arguments are not used,
            // whereas Excel accepts an R1C1 reference when RefersTo is left out and applies
            // Visible.
            name.RefersTo = RefersTo;
            return name;
        }

        internal DefinedName Find(string name) => List.Find(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public interface Name
    {
        string Name { get; }
        dynamic RefersTo { get; set; }
        Range RefersToRange { get; }
        void Delete();
    }

    // A workbook-level defined name; it reads as its name where a string is wanted.
    public class DefinedName : Name
    {
        readonly Names owner;
        internal Range Target;
        string formula;

        internal DefinedName(Names owner, string name) { this.owner = owner; Name = name; }

        public string Name { get; }

        public dynamic RefersTo
        {
            get => Target != null ? "=" + Range.Quote(Target.Sheet.Name) + "!" + Target.Addr(true, true, false, false) : formula;
            set
            {
                object v = value;
                Target = v as Range;
                formula = Target != null ? null : v as string ?? "=" + Range.Format(v);
                if (Range.Parse(formula, out var sheet, out var r1, out var c1, out var r2, out var c2) && sheet != null)
                {
                    var ws = owner.Book.SheetList.Find(w => w.Name == sheet);
                    if (ws != null) Target = new Range(ws, r1, c1, r2, c2);
                }
            }
        }

        public Range RefersToRange => Target ?? throw new COMException(Name + " does not refer to a range", unchecked((int)0x800A03EC));
        public void Delete() => owner.List.Remove(this);
        public override string ToString() => Name;
    }
}
