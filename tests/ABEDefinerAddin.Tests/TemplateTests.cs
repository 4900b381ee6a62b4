/*
 * Exercises the add-in's template generation end to end through an AddinHost that drives Excel by
 * selecting cells and clicking ribbon buttons. Each test then checks the host's log, the
 * definition and .ztx files written under the workspace's Templates folder, or the template the
 * Generator builds in memory. Add, PumpSheet and SetClassViews build the sheets. Validate runs the
 * generator directly, and ReadBack reopens written workbooks without the add-in reacting. Each
 * test owns its host inside a using block, so workbooks and files live only in that host's
 * workspace. Expected geometry is in points, converted with Generator.MM_POINT_CONVERSION and
 * truncated by an int cast.
 */
using System;
using System.IO;
using System.Linq;
using ABEDefinerAddin.TemplateGenerator;
using AZCDataModelSvcs;
using Microsoft.Win32;
using Unity;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin.Tests
{
    /// <summary>
    /// Sheet positions in the geometry tests assume default cells: columns 48 points wide and rows
    /// 15 points high, so column B starts at 48 points and row 8 at 105.
    /// </summary>
    public class TemplateTests
    {
        /// <summary>
        /// Adds a field of the button's kind on the cells, with its route, and gives its name.
        /// </summary>
        private static string Add(AddinHost host, string address, string button, string route = null)
        {
            // The button acts on the selection, so the cells are selected before the click.
            host.Select(address);
            host.Click(button);
            // The click leaves a defined name on the range; that name is the key into
            // Datasheet.Fields used by the callers.
            string name = host.Sheet.Range[address].Name.Name;
            // A route is set only when one is given; the unit field of PumpSheet is added without
            // one.
            if (route != null) host.Datasheet.Fields[name].SetRoute(route);
            return name;
        }

        /// <summary>
        /// Generation refuses a workbook whose class views are unset:
        /// GenerateWritesTheDefinitionAndTheZtxIntoTheWorkspace sees "class view(s) are not
        /// defined" and no Templates folder until this runs.
        /// </summary>
        private static void SetClassViews(AddinHost host)
        {
            DatasheetProperties properties = host.Datasheet.Properties;
            // The chained assignment gives all four views the same value.
            properties.DatasheetClassView = properties.DocumentClassView = properties.GlobalsClassView = properties.PageClassView = "Process";
        }

        /// <summary>
        /// A sheet with a value field, a unit field, a check box and a bordered text cell.
        /// </summary>
        private static void PumpSheet(AddinHost host)
        {
            // With C2 and D2 this gives three fields, which is the field count expected of a
            // generated pump sheet.
            Add(host, "B2", "AddValueButton", "Process:Pump.DesignPressure");
            string unit = Add(host, "C2", "AddUnitOfMeasureButton");
            ((ABEDimension)host.Datasheet.Fields[unit]).Units = "Pressure";
            Add(host, "D2", "AddCheckboxButton", "Process:Pump.Running");
            host.Sheet.Range["B4"].Value = "Design pressure";
            // Each of the four edges gets a line style, so the text cell adds four lines to the
            // page; the log expects "4 line(s)" for them.
            foreach (Excel.XlBordersIndex edge in new[] { Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlEdgeTop, Excel.XlBordersIndex.xlEdgeBottom, Excel.XlBordersIndex.xlEdgeRight })
            {
                host.Sheet.Range["B4"].Borders[edge].LineStyle = 1;
            }
        }

        /// <summary>
        /// The template that Validate builds of the active workbook.
        /// </summary>
        private static AZCTemplate Validate(AddinHost host)
        {
            // The generator comes from the add-in's Unity container and needs the Excel
            // application before Validate runs.
            Generator generator = host.AddIn.Container.Resolve<Generator>();
            generator.ExcelApplication = host.Excel;
            generator.Validate();
            // The template is read back from the generator's field after Validate fills it, rather
            // than from a file.
            return generator.m_objTemplate;
        }

        /// <summary>
        /// Opens a written workbook without the add-in seeing it, to read what it holds.
        /// </summary>
        private static Excel.Workbook ReadBack(AddinHost host, string path)
        {
            // Events are off while the file opens so the add-in's workbook handlers do not act on
            // it, and they are on again for the clicks that follow.
            host.Excel.EnableEvents = false;
            Excel.Workbook workbook = host.Excel.Workbooks.Open(path);
            host.Excel.EnableEvents = true;
            return workbook;
        }

        /// <summary>
        /// Generation names its outputs after the workbook, e.g. Book1.xml and Book1.ztx, inside
        /// this folder.
        /// </summary>
        private static string TemplatesFolder(AddinHost host) => Path.Combine(host.Workspace, "Templates");

        [Fact]
        public void ValidateBuildsAPageWithTheFieldsLinesAndText()
        {
            // The workspace is opened later, after its class library file has been edited.
            using (var host = new AddinHost(openWorkspace: false))
            {
                // An attribute of the class library may have no data type: its value field is a string field.
                string library = Path.Combine(host.Workspace, "ClassLibrary.xml");
                // The new Note attribute goes right after Tag and has no DataType attribute.
                File.WriteAllText(library, File.ReadAllText(library).Replace("<Attribute Name=\"Tag\" DataType=\"String\" />", "<Attribute Name=\"Tag\" DataType=\"String\" /><Attribute Name=\"Note\" />"));
                // Opening the workspace only now makes the add-in load the edited class library.
                host.Ribbon.OpenWorkspace(host.Workspace);
                PumpSheet(host);
                // A fourth field, routed to the attribute without a data type.
                Add(host, "E2", "AddValueButton", "Process:Pump.Note");

                host.Click("ValidateFieldsButton");

                // Four fields are B2, C2, D2 and E2; four lines are B4's borders; one text is
                // "Design pressure".
                Assert.Contains("Validated fields of \"Book1\": 1 page(s) with 4 field(s), 4 line(s) and 1 text(s)", host.Log);
                // The untyped attribute must not cause an error during validation.
                Assert.DoesNotContain("ERROR", host.Log);
            }
        }

        [Fact]
        public void GenerateWritesTheDefinitionAndTheZtxIntoTheWorkspace()
        {
            using (var host = new AddinHost())
            {
                PumpSheet(host);
                // This first click is made before class views are set, so it must fail and write
                // nothing.
                host.Click("GenerateTemplateButton");
                Assert.Contains("class view(s) are not defined", host.Log);
                Assert.False(Directory.Exists(TemplatesFolder(host)));

                SetClassViews(host);
                // Marking the workbook saved lets the later check show that generation changed it.
                host.Excel.ActiveWorkbook.Saved = true;
                host.Click("GenerateTemplateButton");

                string definition = Path.Combine(TemplatesFolder(host), "Book1.xml"), ztx = Path.Combine(TemplatesFolder(host), "Book1.ztx");
                Assert.Contains(definition, host.Log);
                Assert.Contains(ztx, host.Log);
                Assert.False(host.Excel.ActiveWorkbook.Saved);
                // The checksum is read after generation and must match both the definition's
                // Checknum and the .ztx document property.
                string checksum = host.Datasheet.CheckSum;
                AZCTemplate template = AZCTemplateClass.Load(definition);
                Assert.Equal("Book1", template.TemplateID);
                Assert.Equal(checksum, template.Checknum);
                // Only the value, unit and check box fields count; the text cell is not a field.
                Assert.Equal(3, template.Pages.Single().Fields.Count);

                // The .ztx is itself a workbook, opened with events off to read its properties and
                // VBA.
                Excel.Workbook workbook = ReadBack(host, ztx);
                Excel.Worksheet sheet = workbook.Worksheets[1];
                Assert.Equal("Sheet1!!0", (string)sheet.CustomProperties["TemplatePageId"].Value);
                Assert.Equal("Field2!!0!!Pressure", (string)sheet.CustomProperties["UOM!0"].Value);
                Assert.Equal("Book1:" + checksum, (string)workbook.CustomDocumentProperties["TempIDAndCheckNum"].Value);
                // Generation adds VBA: a shared UpdateCB routine in Module1 and a per-sheet
                // UpdateCB3 in the sheet's own code module.
                Assert.Contains("Public Sub UpdateCB", workbook.VBProject.VBComponents.Item("Module1").CodeModule.Code);
                Assert.Contains("Private Sub UpdateCB3", workbook.VBProject.VBComponents.Item(sheet.CodeName).CodeModule.Code);
                // The field cell B2 is empty in the written .ztx.
                Assert.Null(sheet.Range["B2"].Value);
            }
        }

        /// <summary>
        /// Saves a workbook with the pump sheet and its class views set under the name in the folder.
        /// </summary>
        private static void SavePumpWorkbook(AddinHost host, string folder, string name)
        {
            // The new workbook becomes the active one, so PumpSheet and SetClassViews work on it
            // through the host.
            Excel.Workbook workbook = host.Excel.Workbooks.Add();
            PumpSheet(host);
            SetClassViews(host);
            workbook.SaveAs(Path.Combine(folder, name));
            // Closed without saving again, since SaveAs has already written it.
            workbook.Close(false);
        }

        [Fact]
        public void BatchGeneratesEveryWorkbookOfTheFolderAndGoesOnAfterOneThatFails()
        {
            // The host starts with no workbook open, so the batch folder is the only source of
            // workbooks.
            using (var host = new AddinHost(newWorkbook: false))
            {
                string folder = Path.Combine(host.Workspace, "batch");
                Directory.CreateDirectory(folder);
                SavePumpWorkbook(host, folder, "one.xlsm");
                // A file with a workbook extension that Excel cannot open makes one generation
                // fail within the batch.
                File.WriteAllText(Path.Combine(folder, "broken.xlsm"), "not a workbook");
                SavePumpWorkbook(host, folder, "two.xlsm");
                // A workbook left open by the user, with one field, must survive the batch
                // untouched.
                host.Excel.Workbooks.Add();
                string field = Add(host, "B2", "AddValueButton");

                // Queues the folder as the answer to the folder prompt raised by the batch button.
                AddinHost.WhenFolderAsked(folder);
                host.Click("GenerateTemplatesIinBatch");

                // Both good workbooks produce both outputs even though the broken file fails.
                foreach (string file in new[] { "one.xml", "one.ztx", "two.xml", "two.ztx" })
                {
                    Assert.True(File.Exists(Path.Combine(TemplatesFolder(host), file)), file);
                }
                // The failure is logged with the broken file's path, and the batch goes on.
                Assert.Contains("Cannot generate template of \"" + Path.Combine(folder, "broken.xlsm"), host.Log);
                // Every workbook opened by the batch is closed again, leaving only the user's.
                Assert.Equal(1, host.Excel.Workbooks.Count);
                // The datasheet of the remaining workbook still holds just its own field.
                Assert.Equal(new[] { field }, host.Datasheet.Fields.Keys);
            }
        }

        [Fact]
        public void ReloadReportsAGeneratedTemplateAndOneThatIsNot()
        {
            using (var host = new AddinHost())
            {
                PumpSheet(host);
                SetClassViews(host);
                host.Click("GenerateTemplateButton");

                // After generation, Book1 has a template to reload.
                host.Click("ReloadTemplateButton");
                Assert.Contains("Template \"Book1\" reloaded", host.Log);

                // A new workbook is Book2, for which nothing has been generated.
                host.Excel.Workbooks.Add();
                host.Click("ReloadTemplateButton");
                Assert.Contains("has no template \"Book2\"", host.Log);
            }
        }

        [Fact]
        public void HelpOpensTheLocationOfTheProductKeyOrSaysItIsNotSet()
        {
            using (var host = new AddinHost())
            {
                // Mono keeps the registry in files; the test's own store keeps the machine's untouched.
                string registryPath = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(host.Workspace, "registry"));
                try
                {
                    host.Click("BasicEngineeringHelpButton");
                    // The key has not been written yet, so the first click only logs that the
                    // location is unset.
                    Assert.Contains("Basic Engineering Help location is not set", host.Log);

                    // An executable file stands for the help: the shell runs it, and it leaves a mark.
                    string help = Path.Combine(host.Workspace, "help.sh"), opened = Path.Combine(host.Workspace, "opened");
                    // A shell script that creates the marker file when it runs.
                    File.WriteAllText(help, "#!/bin/sh\ntouch '" + opened + "'\n");
                    // The script must be executable for the shell to run it; WaitForExit makes
                    // sure chmod is done before the click.
                    System.Diagnostics.Process.Start("chmod", "+x '" + help + "'").WaitForExit();
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(BelneLia.ABEVersionInfo.registryKeyPath))
                    {
                        // Only HelpFile is written, so the documentation location stays unset
                        // below.
                        key.SetValue("HelpFile", help);
                    }

                    host.Click("BasicEngineeringHelpButton");
                    // The help is started as a separate process, so the marker is polled up to 50
                    // times, 100 ms apart, about five seconds in all.
                    for (int i = 0; i < 50 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(100);
                    // The log is the assertion message, so a failure shows what the add-in
                    // reported.
                    Assert.True(File.Exists(opened), host.Log);

                    host.Click("DocumentationButton");
                    // Without a documentation value under the key, this button only logs that it
                    // is unset.
                    Assert.Contains("Documentation location is not set", host.Log);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registryPath);
                }
            }
        }

        [Fact]
        public void PageSizeAndZoomComeFromEachSheetsPageSetup()
        {
            using (var host = new AddinHost())
            {
                Excel.Worksheet first = host.Sheet;
                // Letter landscape at 80% zoom: the page is 279.4 by 215.9 mm.
                first.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperLetter;
                first.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                first.PageSetup.Zoom = 80;
                Add(host, "B2", "AddValueButton", "Process:Pump.Tag");
                // Fitted to pages (at 50%), and not the active sheet when validated.
                Excel.Worksheet second = host.Excel.ActiveWorkbook.Worksheets.Add(After: first);
                second.PageSetup.Zoom = 50;
                // Setting Zoom to false after 50 turns on fit to pages, yet the X check below
                // still expects the 50 kept in the setup.
                second.PageSetup.Zoom = false;
                Add(host, "B2", "AddValueButton", "Process:Pump.Tag");
                // The first sheet is active again, so each page must use its own sheet's setup and
                // validation must not change the active sheet.
                first.Activate();

                AZCTemplate template = Validate(host);

                AZCPage letter = template.Pages[0], a4 = template.Pages[1];
                // Sizes are in 0.1 mm: Letter landscape gives width 2794 and height 2159.
                Assert.Equal(new[] { 2794, 2159 }, new[] { letter.PageWidth, letter.PageHeight });
                // The second sheet keeps the default A4 portrait, 210 by 297 mm, so 2100 by 2970.
                Assert.Equal(new[] { 2100, 2970 }, new[] { a4.PageWidth, a4.PageHeight });
                // A field starts 2 points into its cell (B is at 48 points): in 0.1 mm at its sheet's zoom.
                Assert.Equal((int)(50 * Generator.MM_POINT_CONVERSION * 0.8), ((AZCStringField)letter.Fields.Single()).Lines[0].X);
                Assert.Equal((int)(50 * Generator.MM_POINT_CONVERSION * 0.5), ((AZCStringField)a4.Fields.Single()).Lines[0].X);
                Assert.Same(first, host.Sheet);
            }
        }

        [Fact]
        public void MergedCellsMakeOneFieldOrOneTextOverTheArea()
        {
            using (var host = new AddinHost())
            {
                // The merged area gets a border on each of its four edges, which become four page
                // lines.
                host.Sheet.Range["B2:D2"].Merge();
                foreach (Excel.XlBordersIndex edge in new[] { Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlEdgeTop, Excel.XlBordersIndex.xlEdgeBottom, Excel.XlBordersIndex.xlEdgeRight })
                {
                    host.Sheet.Range["B2:D2"].Borders[edge].LineStyle = 1;
                }
                // A value field on the whole merged area, not just its first cell.
                Add(host, "B2:D2", "AddValueButton", "Process:Pump.Tag");
                // Text in a merged area with no field becomes one text.
                host.Sheet.Range["F2:G2"].Merge();
                host.Sheet.Range["F2"].Value = "Note";
                // A thick red border within the area's bottom edge is a line of its own.
                host.Sheet.Range["C3"].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                host.Sheet.Range["C3"].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlThick;
                // 255 is red in Excel's colour value; the thick red edge sets this line apart from
                // the thin bottom border of B2:D2.
                host.Sheet.Range["C3"].Borders[Excel.XlBordersIndex.xlEdgeTop].Color = 255;

                AZCPage page = Validate(host).Pages.Single();

                AZCFieldLine line = ((AZCStringField)page.Fields.Single()).Lines.Single();
                // The field line spans three 48-point columns less 2 points each side: 144 - 4 =
                // 140 points.
                Assert.Equal((int)((3 * 48 - 4) * Generator.MM_POINT_CONVERSION), line.Width);
                Assert.Equal("Note", page.TextFields.Single().Text);
                // Five lines: the merged area's four borders plus the red one, which is not folded
                // into the bottom border.
                Assert.Equal(5, page.Lines.Count);
                // The red line runs from column C's left (96 points) to its right (144) at row 3's
                // top (2 × 15 = 30 points).
                Assert.Equal(new[] { (int)(96 * Generator.MM_POINT_CONVERSION), (int)(30 * Generator.MM_POINT_CONVERSION), (int)(144 * Generator.MM_POINT_CONVERSION) }, page.Lines.Where(l => l.Color == 255).Select(l => new[] { l.X1, l.Y1, l.X2 }).Single());
            }
        }

        [Fact]
        public void CellTextIsPlacedByItsAlignmentAndOrientation()
        {
            using (var host = new AddinHost())
            {
                Add(host, "A1", "AddValueButton", "Process:Pump.Tag");
                // Centred in row 2 (15 to 30 points): the text's Y is its bottom, below the row's middle.
                host.Sheet.Range["B2"].Value = "Note";
                host.Sheet.Range["B2"].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // Two lines of upward text, centred: the first line is left of the second.
                host.Sheet.Range["D4"].Value = "First\nSecond";
                host.Sheet.Range["D4"].Orientation = -4171;
                host.Sheet.Range["D4"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                // Centred across selection, followed by a number that is centred across selection too.
                host.Sheet.Range["B6"].Value = "Total";
                host.Sheet.Range["C6"].Value = 5.0;
                host.Sheet.Range["B6:C6"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenterAcrossSelection;
                // At 45 degrees the text's box is as wide as it is high. In column F (48 points, 1.5 of padding a side)
                // right-aligned text starts the box's width closer to left-aligned text than the column's inner width;
                // top-aligned in row 8 (105 points down), its bottom lies the box's height and 0.75 below the row's top.
                host.Sheet.Range["F8"].Value = host.Sheet.Range["F10"].Value = "Rotated";
                // F8 and F10 differ only in alignment, so the gap between their Xs reflects the
                // rotated box's width.
                host.Sheet.Range["F8"].Orientation = host.Sheet.Range["F10"].Orientation = 45;
                host.Sheet.Range["F8"].VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                // -4131 is Excel's left alignment, giving the left-aligned F8 of the comment
                // above.
                host.Sheet.Range["F8"].HorizontalAlignment = -4131;
                host.Sheet.Range["F10"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;

                AZCPage page = Validate(host).Pages.Single();

                // The Y of the centred "Note" lies between row 2's middle (22.5 points) and its
                // bottom (30).
                Assert.InRange(page.TextFields[0].Y, (int)(22.5 * Generator.MM_POINT_CONVERSION), (int)(30 * Generator.MM_POINT_CONVERSION));
                // A two-line text becomes one text per line, and the number 5.0 comes out as "5";
                // index 0 is "Note".
                Assert.Equal(new[] { "First", "Second", "Total", "5" }, page.TextFields.Skip(1).Take(4).Select(t => t.Text));
                Assert.All(page.TextFields.Skip(1).Take(2), t => Assert.Equal(900, t.Orientation));
                // The upward lines are placed side by side, with the first line to the left of the
                // second.
                Assert.True(page.TextFields[1].X < page.TextFields[2].X);
                // Indices 5 and 6 are the texts of F8 and F10, in that order.
                AZCTextField left = page.TextFields[5], right = page.TextFields[6];
                // Width: the column's inner 45 points less the gap between the two Xs. Height: the
                // bottom of left-aligned F8 in points, less row 8's top (105) and 0.75.
                double boxWidth = 48 - 3 - (right.X - left.X) / Generator.MM_POINT_CONVERSION, boxHeight = left.Y / Generator.MM_POINT_CONVERSION - 105 - 0.75;
                // At 45 degrees the two must agree to within a point.
                Assert.InRange(boxWidth - boxHeight, -1, 1);
            }
        }

        [Fact]
        public void TheRepeatAreaIsItsSheetsAndMakesItsFieldsArrays()
        {
            using (var host = new AddinHost())
            {
                SetClassViews(host);
                Add(host, "B2", "AddValueButton", "Process:Pump.Tag");
                Add(host, "E2", "AddValueButton", "Process:Pump.Tag");
                // The repeat area is given per sheet as "sheet=range"; it covers B2 but not E2.
                host.Datasheet.RepeatArea = "Sheet1=V$B$2:$C$3";
                host.Excel.ActiveWorkbook.Worksheets.Add(After: host.Sheet);
                Add(host, "B2", "AddValueButton", "Process:Pump.Tag");

                host.Click("GenerateTemplateButton");

                AZCTemplate template = AZCTemplateClass.Load(Path.Combine(TemplatesFolder(host), "Book1.xml"));
                // The page keeps only the part after "Sheet1=".
                Assert.Equal("V$B$2:$C$3", template.Pages[0].RepeatArea);
                // B2 falls inside the area and becomes an array; E2 does not.
                Assert.Equal(new[] { true, false }, template.Pages[0].Fields.Select(f => f.IsArray));
                // The second sheet has no entry in RepeatArea, so its page has none and its field
                // is not an array.
                Assert.Null(template.Pages[1].RepeatArea);
                Assert.False(template.Pages[1].Fields.Single().IsArray);
                Excel.Workbook ztx = ReadBack(host, Path.Combine(TemplatesFolder(host), "Book1.ztx"));
                Excel.Worksheet first = ztx.Worksheets[1], second = ztx.Worksheets[2];
                Assert.Equal("0!!2!!3!!2!!3", (string)first.CustomProperties["CLRepeatRange"].Value);
                // A sheet without a repeat area gets no CLRepeat properties in the .ztx.
                Assert.DoesNotContain(second.CustomProperties.Cast<Excel.CustomProperty>(), p => p.Name.StartsWith("CLRepeat"));
            }
        }

        [Fact]
        public void ARadioGroupIsOneRadioFieldWithAButtonPerRadio()
        {
            using (var host = new AddinHost())
            {
                SetClassViews(host);
                string water = Add(host, "B2", "AddRadioButton"), oil = Add(host, "B3", "AddRadioButton");
                // The group is built by hand and registered under "Service", the key each radio
                // names in Group.
                var group = new RadioGroup("Group1", "Service", "Process:Pump.Service", "Default", false);
                group.Fields.AddRange(new[] { water, oil });
                host.Datasheet.RadioGroups.Add("Service", group);
                // Each radio gets its group and the value it stands for.
                foreach (var radio in new[] { (water, "Water"), (oil, "Oil") })
                {
                    ((ABERadio)host.Datasheet.Fields[radio.Item1]).Group = "Service";
                    ((ABERadio)host.Datasheet.Fields[radio.Item1]).Value = radio.Item2;
                }

                host.Click("GenerateTemplateButton");

                AZCPage page = AZCTemplateClass.Load(Path.Combine(TemplatesFolder(host), "Book1.xml")).Pages.Single();
                // The two radio fields come out as a single radio field taking the group's name
                // and route.
                AZCRadioField field = Assert.IsType<AZCRadioField>(page.Fields.Single());
                Assert.Equal(new[] { "1", "Service", "Process:Pump.Service" }, new[] { field.ID, field.Name, field.Route });
                Assert.Equal(new[] { "Water", "Oil" }, field.Buttons.Select(b => b.Value));
                // The second radio is in B3, below B2, so its button's Top is greater.
                Assert.True(field.Buttons[1].Top > field.Buttons[0].Top);
                // The radio controls' shapes add no arcs to the page.
                Assert.Empty(page.Arcs);
                Assert.DoesNotContain("WARNING", host.Log);
                Excel.Workbook ztx = ReadBack(host, Path.Combine(TemplatesFolder(host), "Book1.ztx"));
                Excel.Worksheet sheet = ztx.Worksheets[1];
                Assert.Equal("1!!2!!1", (string)sheet.CustomProperties["Radio!1"].Value);
                // The sheet's code module gets an update routine for the group.
                Assert.Contains("Private Sub UpdateRG1(", ztx.VBProject.VBComponents.Item(sheet.CodeName).CodeModule.Code);
            }
        }

        [Fact]
        public void DrawnShapesBecomeLinesAndArcs()
        {
            using (var host = new AddinHost())
            {
                Add(host, "A1", "AddValueButton", "Process:Pump.Tag");
                Excel.Shapes shapes = host.Sheet.Shapes;
                // Every shape is 40 by 20 points with its top at 100; only its left changes, by
                // 100 points each.
                shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, 100, 40, 20);
                shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeIsoscelesTriangle, 100, 100, 40, 20);
                shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeHexagon, 200, 100, 40, 20);
                shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeDiamond, 300, 100, 40, 20);
                shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeOval, 400, 100, 40, 20);
                shapes.AddLine(0, 200, 100, 200);
                shapes.AddPolyline(new float[,] { { 0, 300 }, { 40, 300 }, { 40, 340 } });

                AZCPage page = Validate(host).Pages.Single();

                int TenthMm(double points) => (int)(points * Generator.MM_POINT_CONVERSION);
                // Selects lines lying within one shape's 40-point width whose start is between the
                // shapes' top (100) and bottom (120).
                Func<AZCLine, bool> within(double left) => l => Math.Min(l.X1, l.X2) >= TenthMm(left) && Math.Max(l.X1, l.X2) <= TenthMm(left + 40) && l.Y1 <= TenthMm(120) && l.Y1 >= TenthMm(100);
                Assert.Equal(4, page.Lines.Count(within(0)));
                // The triangle: apex at the top middle, base along the bottom.
                int left = TenthMm(100), right = TenthMm(140), top = TenthMm(100), bottom = TenthMm(120), apex = (left + right) / 2;
                Assert.Equal(new[] { (apex, top, right, bottom), (right, bottom, left, bottom), (left, bottom, apex, top) },
                    page.Lines.Where(within(100)).Select(l => (l.X1, l.Y1, l.X2, l.Y2)));
                Assert.Equal(6, page.Lines.Count(within(200)));
                Assert.Equal(4, page.Lines.Count(within(300)));
                // The total sums the lines expected of each drawn shape; the oval adds to Arcs,
                // checked next.
                Assert.Equal(4 + 3 + 6 + 4 + 1 + 3, page.Lines.Count);
                AZCArc arc = page.Arcs.Single();
                // The arc's bounds are the oval's box: 400 to 440 points across and 100 to 120
                // down.
                Assert.Equal(new[] { TenthMm(400), TenthMm(100), TenthMm(440), TenthMm(120) }, new[] { arc.Left, arc.Top, arc.Right, arc.Bottom });
            }
        }

        [Fact]
        public void CheckBoxesTakeTheirBoxFromTheirShapeOrTheirCellAndTheirShapeIsNotDrawn()
        {
            using (var host = new AddinHost())
            {
                string square = Add(host, "B2", "AddCheckboxButton", "Process:Pump.Running");
                // A control shape named as its field, without the style's suffix.
                string bare = Add(host, "B3", "AddCheckboxButton", "Process:Pump.Running");
                // The control shape is normally the field's name plus "-R"; the suffix is removed
                // here.
                host.Sheet.Shapes.Item(bare + "-R").Name = bare;
                string underline = Add(host, "B4", "AddCheckboxButton", "Process:Pump.Running");
                var field = (ABECheckBox)host.Datasheet.Fields[underline];
                field.Style = ABECheckRadioBase.CheckBoxStyle.Underline;
                // The control is drawn again so its shape follows the changed style.
                ABEDefinerAddin.FieldPropertyForms.ExcelRangeGraphics.DrawShape(field, host.Sheet.Range["B4"]);

                AZCPage page = Validate(host).Pages.Single();

                AZCCheckField[] checks = page.Fields.Cast<AZCCheckField>().ToArray();
                // For both square-style boxes the width is the control shape's width, converted
                // and scaled by 1.03, whether the shape name has the suffix or not.
                int shapeWidth = (int)(host.Sheet.Shapes.Item(square + "-R").Width * Generator.MM_POINT_CONVERSION * 1.03);
                Assert.Equal(shapeWidth, checks[0].Right - checks[0].Left);
                Assert.Equal(shapeWidth, checks[1].Right - checks[1].Left);
                // The underline takes its box from cell B4: left at 48 + 2 = 50 points and bottom
                // at row 4's bottom (60) less 1.5, i.e. 58.5.
                Assert.Equal(new[] { (int)(50 * Generator.MM_POINT_CONVERSION), (int)(58.5 * Generator.MM_POINT_CONVERSION) }, new[] { checks[2].Left, checks[2].Bottom });
                // No rectangle is drawn for the control shapes (only the underline, a horizontal line).
                Assert.All(page.Lines, l => Assert.Equal(l.Y1, l.Y2));
            }
        }
    }
}
