// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Application and Workbooks. It tracks the active
// workbook, sheet and selection and raises Excel's application events where Excel does (unless EnableEvents is off).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        internal readonly List<Workbook> Books = new List<Workbook>();
        internal int BookCount;

        public Application() { Workbooks = new Workbooks(this); }

        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        public event AppEvents_NewWorkbookEventHandler NewWorkbook;
        public event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        public event AppEvents_SheetActivateEventHandler SheetActivate;
        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; private set; }
        public dynamic ActiveSheet => ActiveWorkbook?.Active;
        public dynamic Selection => ActiveWorkbook?.Active?.Selection;
        public Sheets Worksheets => ActiveWorkbook?.Worksheets;
        // Excel's main window, over the whole screen: a hidden window of this process, made when first asked for, that
        // dialogs take as owner.
        private System.Windows.Forms.Form _window;
        public int Hwnd => (int)(_window ?? (_window = new System.Windows.Forms.Form { ShowInTaskbar = false, Text = "Excel", StartPosition = System.Windows.Forms.FormStartPosition.Manual, Bounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea })).Handle;
        public bool DisplayAlerts { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;
        public bool EnableEvents { get; set; } = true;
        public bool DisplayStatusBar { get; set; } = true;
        public bool PrintCommunication { get; set; } = true;

        public Range Intersect(Range Arg1, Range Arg2) =>
            Arg1.Overlaps(Arg2) ? new Range(Arg1.Sheet, Math.Max(Arg1.R1, Arg2.R1), Math.Max(Arg1.C1, Arg2.C1), Math.Min(Arg1.R2, Arg2.R2), Math.Min(Arg1.C2, Arg2.C2)) : null;

        // Only PAGE.SETUP's fit-to-pages argument {wide,tall} is understood: {#N/A,#N/A} leaves fitting to pages so
        // that the active sheet's Zoom reads as a number; numbers fit the sheet to that many pages again.
        public object ExecuteExcel4Macro(string String)
        {
            var m = Regex.Match(String, @"^PAGE\.SETUP\(.*\{(.*),(.*)\}\)$");
            if (!m.Success) throw new COMException("Unsupported Excel 4 macro: " + String, unchecked((int)0x800A03EC));
            object Pages(string s) => s.Trim() == "#N/A" ? (object)false : int.Parse(s.Trim());
            var page = ActiveWorkbook.Active.PageSetup;
            object wide = Pages(m.Groups[1].Value), tall = Pages(m.Groups[2].Value);
            page.Fit = !(wide is false && tall is false);
            if (page.Fit) { page.FitToPagesWide = wide; page.FitToPagesTall = tall; }
            return true;
        }

        // A workbook entering Excel becomes active; Open or New is raised, then SheetActivate.
        internal Workbook Enter(Workbook book, bool opened)
        {
            Books.Add(book);
            ActiveWorkbook = book;
            if (!EnableEvents) return book;
            if (opened) WorkbookOpen?.Invoke(book);
            else NewWorkbook?.Invoke(book);
            SheetActivate?.Invoke(book.Active);
            return book;
        }

        internal void Activate(Workbook book, Worksheet sheet)
        {
            if (ActiveWorkbook == book && book.Active == sheet) return;
            ActiveWorkbook = book;
            book.Active = sheet;
            if (EnableEvents) SheetActivate?.Invoke(sheet);
        }

        internal void Remove(Workbook book)
        {
            Books.Remove(book);
            if (ActiveWorkbook != book) return;
            ActiveWorkbook = null;
            var last = Books.LastOrDefault();
            if (last != null) Activate(last, last.Active);
        }

        internal bool BeforeSave(Workbook book)
        {
            var cancel = false;
            if (EnableEvents) WorkbookBeforeSave?.Invoke(book, false, ref cancel);
            return !cancel;
        }

        internal bool BeforeClose(Workbook book)
        {
            var cancel = false;
            if (EnableEvents) WorkbookBeforeClose?.Invoke(book, ref cancel);
            return !cancel;
        }

        internal void SelectionChanged(Worksheet sheet, Range target)
        {
            if (EnableEvents) SheetSelectionChange?.Invoke(sheet, target);
        }
    }

    public class Workbooks : IEnumerable
    {
        readonly Application application;
        internal Workbooks(Application application) { this.application = application; }
        public int Count => application.Books.Count;
        public IEnumerator GetEnumerator() => application.Books.ToList().GetEnumerator();

        // Without a template: an empty "BookN" with one sheet. With a file: a new, unsaved copy of it named after
        // the file ("tmp_x.xlsm" gives "tmp_x1").
        public Workbook Add(object Template = null)
        {
            Workbook book;
            if (Template is string path)
            {
                var stem = System.IO.Path.GetFileNameWithoutExtension(path);
                var n = 1;
                while (application.Books.Any(b => b.Name == stem + n)) n++;
                book = WorkbookFile.Read(application, path, stem + n);
            }
            else
            {
                book = new Workbook(application, "Book" + ++application.BookCount);
                book.AddSheet("Sheet1", "Sheet1", 0);
            }
            return application.Enter(book, false);
        }

        // Opening a workbook that is open already activates it.
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var path = System.IO.Path.GetFullPath(Filename);
            var open = application.Books.Find(b => b.FullName == path);
            if (open != null)
            {
                open.Activate();
                return open;
            }
            if (!System.IO.File.Exists(path)) throw new COMException("Cannot find " + path, unchecked((int)0x800A03EC));
            var book = WorkbookFile.Read(application, path, null);
            book.SetPath(path);
            return application.Enter(book, true);
        }
    }
}
