using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Unity;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ABEDefinerAddin.Tests
{
    /// <summary>
    /// Starts the add-in as the host does: the stand-in Excel, ThisAddIn's startup and Ribbon1 with its Load.
    /// Collects what the add-in logs.
    /// </summary>
    internal sealed class AddinHost : IDisposable
    {
        private readonly StringBuilder _log = new StringBuilder();
        private readonly TraceListener _listener;
        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        public AddinHost(bool openWorkspace = true, bool newWorkbook = true)
        {
            // Excel's thread runs a Windows Forms message loop: what is subscribed for its thread runs from there.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Excel = new Excel.Application();
            AddIn = new ThisAddIn(Excel);
            AddIn.ThisAddIn_Startup(null, EventArgs.Empty);
            Ribbon = new Ribbon1();
            Globals.Ribbons.Add(Ribbon);
            Ribbon.PerformLoad();
            _listener = new TextWriterTraceListener(new StringWriter(_log));
            Trace.Listeners.Add(_listener);
            Trace.AutoFlush = true;
            if (openWorkspace) Ribbon.OpenWorkspace(Workspace);
            if (newWorkbook) Excel.Workbooks.Add();
        }

        public Excel.Application Excel { get; }
        public ThisAddIn AddIn { get; }
        public Ribbon1 Ribbon { get; }
        public string Log => _log.ToString();

        /// <summary>
        /// A fresh copy of the sample workspace, so that templates written by one test are not seen by another.
        /// </summary>
        public string Workspace { get; } = CopyOf(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "workspaces", "Sample"));

        public static string CopyOf(string folder)
        {
            string copy = Path.Combine(Path.GetTempPath(), "abe-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(copy);
            foreach (string file in Directory.GetFiles(folder)) File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            return copy;
        }

        public ABEDatasheet Datasheet => AddIn.Container.Resolve<ABEDatasheetRef>().ABEDatasheet;

        public Excel.Worksheet Sheet => Excel.ActiveSheet;

        public Excel.Range Select(string address)
        {
            Excel.Range range = Sheet.Range[address];
            range.Select();
            return range;
        }

        /// <summary>
        /// Clicks a ribbon control by name, as a user does.
        /// </summary>
        public void Click(string name)
        {
            Ribbon.Components.OfType<RibbonButton>().Single(c => c.Name == name).PerformClick();
        }

        /// <summary>
        /// Lets the next modal form of type T be driven by the test when it shows.
        /// </summary>
        public static void WhenShown<T>(Action<T> drive) where T : Form
        {
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                T form = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                System.Windows.Forms.Application.Idle -= handler;
                drive(form);
            };
            System.Windows.Forms.Application.Idle += handler;
        }

        /// <summary>
        /// Answers the next folder dialog with the folder, as a user picks it and clicks OK.
        /// </summary>
        public static void WhenFolderAsked(string folder)
        {
            WhenShown<Form>(form =>
            {
                var dialog = (FolderBrowserDialog)form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                dialog.SelectedPath = folder;
                form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
        }

        /// <summary>
        /// The control of the form with that name, found among all its children.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            Trace.Listeners.Remove(_listener);
            AddIn.ThisAddIn_Shutdown(null, EventArgs.Empty);
            SynchronizationContext.SetSynchronizationContext(_context);
        }
    }
}
