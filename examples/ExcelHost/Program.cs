// The host example: does Excel's part for the add-in. It creates the stand-in Excel application, starts the
// add-in and its ribbon, then reads commands, one a line, from standard input.
using System;
using System.Diagnostics;
using System.Linq;
using ABEDefinerAddin;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    /// <summary>
    /// Drives the add-in from standard input. Main creates the Excel application, starts the
    /// add-in, registers and loads the ribbon, then starts a background thread that reads lines and
    /// hands each one to the UI thread through the pump control. RunLine turns any exception into
    /// one error line, so a bad command does not end the loop. Run dispatches on the first word
    /// against the shared _excel and _ribbon fields, with Click and Show serving two of the
    /// commands. The loop ends at end of input or on "quit", and then the add-in's shutdown runs.
    /// </summary>
    internal static class Program
    {
        private static Excel.Application _excel;
        private static Ribbon1 _ribbon;

        [STAThread]
        private static void Main()
        {
            // The commands run on this thread's message loop, so that modeless dialogs stay usable between them.
            var pump = new System.Windows.Forms.Control();
            // CreateControl gives the control a window handle, which Invoke and BeginInvoke need,
            // so it must come before the reader thread starts.
            pump.CreateControl();
            _excel = new Excel.Application();
            var addIn = new ThisAddIn(_excel);
            addIn.ThisAddIn_Startup(null, EventArgs.Empty);
            _ribbon = new Ribbon1();
            Globals.Ribbons.Add(_ribbon);
            _ribbon.PerformLoad();
            Trace.Listeners.Add(new ConsoleTraceListener());
            Console.WriteLine("ExcelHost ready: new | open PATH | save [PATH] | close | sheet NAME | select RANGE | set RANGE TEXT | merge RANGE | click CONTROL | show | ribbon | quit");

            var reader = new System.Threading.Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    string command = line.Trim();
                    // Invoke blocks the reader until the command has finished, so commands run one
                    // at a time and in input order; blank lines are skipped.
                    if (command.Length > 0) pump.Invoke((Action)(() => RunLine(command)));
                }
                // BeginInvoke lets the reader return without waiting; ExitThread ends
                // Application.Run below, after which shutdown runs.
                pump.BeginInvoke((Action)System.Windows.Forms.Application.ExitThread);
            }) { IsBackground = true };
            reader.Start();
            System.Windows.Forms.Application.Run();
            addIn.ThisAddIn_Shutdown(null, EventArgs.Empty);
        }

        private static void RunLine(string line)
        {
            try
            {
                // At most three words: "set A1 hello world" gives set, A1 and "hello world", so
                // the text of set may hold spaces.
                Run(line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries), line);
            }
            catch (Exception e)
            {
                Console.WriteLine($"error: {e.GetType().Name}: {e.Message}");
            }
        }

        private static void Run(string[] words, string line)
        {
            // Everything after the command word, trimmed, so "open C:\a b.xlsx" keeps its inner
            // space; a bare "save" has no argument and saves in place rather than with SaveAs.
            string argument = line.Length > words[0].Length ? line.Substring(words[0].Length).Trim() : null;
            Excel.Worksheet sheet = _excel.ActiveSheet;
            switch (words[0])
            {
                case "new": _excel.Workbooks.Add(); break;
                case "open": _excel.Workbooks.Open(argument); break;
                case "save":
                    if (argument == null) _excel.ActiveWorkbook.Save();
                    else _excel.ActiveWorkbook.SaveAs(argument);
                    break;
                case "close": _excel.ActiveWorkbook.Close(false); break;
                case "sheet": _excel.ActiveWorkbook.Worksheets[argument].Activate(); break;
                case "select": sheet.Range[argument].Select(); break;
                // "set A1" with no text clears the cell; "set" alone throws on words[1], which
                // RunLine reports.
                case "set": sheet.Range[words[1]].Value = words.Length > 2 ? words[2] : null; break;
                case "merge": sheet.Range[argument].Merge(); break;
                case "click": Click(argument); break;
                case "show": Show(); break;
                case "ribbon":
                    foreach (var component in _ribbon.Components.OfType<RibbonControl>())
                        Console.WriteLine($"{component.Name}\t{component.Label}\t{(component.Enabled ? "enabled" : "disabled")}");
                    break;
                default: Console.WriteLine($"error: unknown command \"{words[0]}\""); break;
            }
        }

        private static void Click(string name)
        {
            // Only RibbonButton components are searched, so a control that "ribbon" lists but that
            // is not a button reports no control.
            var button = _ribbon.Components.OfType<RibbonButton>().FirstOrDefault(c => c.Name == name);
            if (button == null)
            {
                Console.WriteLine($"error: no control \"{name}\"");
                return;
            }
            button.PerformClick();
        }

        private static void Show()
        {
            Excel.Workbook wb = _excel.ActiveWorkbook;
            if (wb == null)
            {
                Console.WriteLine("no workbook");
                return;
            }
            Excel.Worksheet sheet = _excel.ActiveSheet;
            Console.WriteLine($"workbook {wb.FullName}, sheet {sheet.Name} ({sheet.CodeName})");
            foreach (Excel.Range cell in sheet.UsedRange)
            {
                string text = Convert.ToString(cell.Value);
                string name = null;
                // A cell whose Name lookup throws COMException is shown with no name.
                try { name = cell.Name.Name; } catch (System.Runtime.InteropServices.COMException) { }
                // Cells with neither text nor a name are skipped, so only filled or named cells
                // are printed.
                if (string.IsNullOrEmpty(text) && name == null) continue;
                // Relative A1 style, so the address prints as B3 rather than $B$3.
                string address = cell.Address[false, false, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing];
                // A merged cell also prints its whole merge area, such as " merged A1:C1".
                string merged = cell.MergeCells == true ? $" merged {cell.MergeArea.Address[false, false, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing]}" : "";
                Console.WriteLine($"  {address} \"{text}\" name={name ?? "-"} color={cell.Font.Color} underline={cell.Font.Underline}{merged}");
            }
            foreach (Excel.Shape shape in sheet.Shapes)
                Console.WriteLine($"  shape {shape.Name} {shape.AutoShapeType} at {shape.Left},{shape.Top} {shape.Width}x{shape.Height}");
            foreach (Excel.Name name in wb.Names)
                Console.WriteLine($"  name {name.Name} = {name.RefersTo}");
            foreach (Microsoft.Office.Core.DocumentProperty property in wb.CustomDocumentProperties)
                Console.WriteLine($"  property {property.Name} = {property.Value}");
            foreach (Microsoft.Office.Core.CustomXMLPart part in wb.CustomXMLParts)
                Console.WriteLine($"  xml part {part.Id}: {part.XML}");
        }
    }
}
