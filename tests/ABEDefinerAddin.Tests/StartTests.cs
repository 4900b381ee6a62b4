/*
 * Covers the add-in's start-up: opening and closing a workspace and the ribbon state that follows,
 * saving and reopening a workbook with its datasheet, and migrating workbooks of the older format.
 * OlderWorkbook writes that format directly through Excel interop, so the migration tests start
 * from a file the add-in did not make. The migration is checked both when a single file is opened
 * and in a batch over a folder.
 */
using System.IO;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin.Tests
{
    public class StartTests
    {
        [Fact]
        public void WorkspaceOpenEnablesTheTabAndAFolderWithoutOneIsRefused()
        {
            // The host starts without a workspace, so the tab's add button must be disabled.
            using (var host = new AddinHost(openWorkspace: false))
            {
                Assert.False(host.Ribbon.AddButton.Enabled);

                // The temp folder is expected not to be a workspace, so opening it is refused and
                // the buttons stay as they were.
                host.Ribbon.OpenWorkspace(Path.GetTempPath());
                Assert.Contains("Cannot open workspace", host.Log);
                Assert.False(host.Ribbon.AddButton.Enabled);
                Assert.True(host.Ribbon.WorkspaceOpenButton.Enabled);

                // The folder dialog is answered with the host's workspace before the click that
                // asks for it.
                AddinHost.WhenFolderAsked(host.Workspace);
                host.Click("WorkspaceOpenButton");
                Assert.True(host.Ribbon.AddButton.Enabled);
                Assert.True(host.Ribbon.WorkspaceCloseButton.Enabled);
                Assert.False(host.Ribbon.WorkspaceOpenButton.Enabled);

                // Closing the workbook disables adding even with a workspace open; a new workbook
                // is added before the workspace is closed.
                host.Excel.ActiveWorkbook.Close(false);
                Assert.False(host.Ribbon.AddButton.Enabled);
                host.Excel.Workbooks.Add();

                host.Click("WorkspaceCloseButton");
                Assert.False(host.Ribbon.AddButton.Enabled);
                Assert.True(host.Ribbon.WorkspaceOpenButton.Enabled);
            }
        }

        [Fact]
        public void ASavedWorkbookReopenedHasItsDatasheetBack()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2");
                host.Click("AddValueButton");
                host.Select("B3");
                host.Click("AddCheckboxButton");
                host.Datasheet.Properties.Title = "Pump datasheet";
                // The group is added straight into the model's dictionary, so saving must keep
                // what is in the model and not only what buttons made.
                host.Datasheet.RadioGroups.Add("Group1", new RadioGroup("Group1", "Service", "Process:Pump.Service", "Default", false));
                string path = Path.Combine(host.Workspace, "saved.xlsm");
                host.Excel.ActiveWorkbook.SaveAs(path);
                host.Excel.ActiveWorkbook.Close(false);
                // In a fresh workbook no fields are listed, so host.Datasheet follows the active
                // workbook and carries nothing over.
                host.Excel.Workbooks.Add();
                Assert.Empty(host.Datasheet.Fields);

                host.Excel.Workbooks.Open(path);

                Assert.IsType<ABEValue>(host.Datasheet.Fields["Field1"]);
                Assert.IsType<ABECheckBox>(host.Datasheet.Fields["Field2"]);
                Assert.Equal("Pump datasheet", host.Datasheet.Properties.Title);
                Assert.Equal("Service", host.Datasheet.RadioGroups["Group1"].Name);
                // The next id must continue after the two saved fields, so the field counter is
                // restored along with the fields.
                Assert.Equal("Field3", host.Datasheet.GetNextFieldId());
            }
        }

        /// <summary>
        /// Writes a workbook of the older format: field definitions in cell comments, settings in AZ* properties.
        /// </summary>
        internal static string OlderWorkbook(Excel.Application excel, string folder, string name)
        {
            // Excel events are off while the file is written, so the add-in's event handlers do
            // not run on the new workbook; they are turned back on before returning.
            excel.EnableEvents = false;
            Excel.Workbook wb = excel.Workbooks.Add();
            Excel.Worksheet sheet = wb.ActiveSheet;
            sheet.Range["B2"].Value = "Tag";
            // Each field is stored as XML in a cell comment: field type, id, array flag, and an
            // element for that type that holds the route and other settings.
            sheet.Range["B2"].AddComment("<AZField><FieldType>Value</FieldType><FieldID>Field1</FieldID><ArrayField>false</ArrayField>" +
                "<AZValue><Route>Process:Pump.Tag</Route><NumberOfLines>1</NumberOfLines><ReadOnly>True</ReadOnly></AZValue></AZField>");
            sheet.Range["C2"].Value = "UOM";
            sheet.Range["C2"].AddComment("<AZField><FieldType>Dimension</FieldType><FieldID>Field2</FieldID><ArrayField>false</ArrayField>" +
                "<AZDimension><Units>Pressure</Units></AZDimension></AZField>");
            // B3 gets a comment but no cell text.
            sheet.Range["B3"].AddComment("<AZField><FieldType>Sketch</FieldType><FieldID>Field3</FieldID><ArrayField>false</ArrayField>" +
                "<AZSketch><Route>Process:Pump.Tag</Route></AZSketch></AZField>");
            // A case that the workbook does not list.
            sheet.Range["B4"].AddComment("<AZField><FieldType>Checkbox</FieldType><FieldID>Field4</FieldID><ArrayField>false</ArrayField>" +
                "<AZCheckbox><Route>Process:Pump.Running</Route><CaseName>Winter</CaseName></AZCheckbox></AZField>");
            wb.CustomDocumentProperties.Add("AZTitle", false, Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString, "Pump datasheet");
            wb.CustomDocumentProperties.Add("AZClassView", false, Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString, "Process");
            // AZFieldNumber 4 matches the highest id used, Field4.
            wb.CustomDocumentProperties.Add("AZFieldNumber", false, Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString, "4");
            wb.CustomDocumentProperties.Add("AZCase1", false, Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString, "Design");
            string path = Path.Combine(folder, name);
            wb.SaveAs(path);
            wb.Close(false);
            excel.EnableEvents = true;
            return path;
        }

        [Fact]
        public void AnOlderWorkbookIsMigratedOnOpen()
        {
            using (var host = new AddinHost(newWorkbook: false))
            {
                string path = OlderWorkbook(host.Excel, host.Workspace, "older.xlsm");

                // Opening must rebuild the fields from the comments, name each cell after its
                // field, remove the comments and the AZ properties, and leave the workbook
                // unsaved.
                Excel.Workbook wb = host.Excel.Workbooks.Open(path);

                var value = Assert.IsType<ABEValue>(host.Datasheet.Fields["Field1"]);
                Assert.Equal("Process:Pump.Tag", value.GetRoute());
                Assert.True(value.ReadOnly);
                Assert.IsType<ABEDimension>(host.Datasheet.Fields["Field2"]);
                Assert.Equal("Pump datasheet", host.Datasheet.Properties.Title);
                Assert.Contains("Design", host.Datasheet.Cases);
                Assert.Equal("Field1", ((Excel.Worksheet)wb.ActiveSheet).Range["B2"].Name.Name);
                Assert.Equal(0, ((Excel.Worksheet)wb.ActiveSheet).Comments.Count);
                Assert.Equal(0, wb.CustomDocumentProperties.Count);
                Assert.False(wb.Saved);
            }
        }

        [Fact]
        public void BatchMigrateConvertsEveryOlderWorkbookOfAFolder()
        {
            using (var host = new AddinHost(newWorkbook: false))
            {
                string folder = Path.Combine(host.Workspace, "batch");
                Directory.CreateDirectory(folder);
                OlderWorkbook(host.Excel, folder, "one.xlsm");
                OlderWorkbook(host.Excel, folder, "two.xlsm");
                // A workbook is made active before the batch run, so the test can check that the
                // batch leaves it, and its datasheet object, active.
                host.Excel.Workbooks.Add();
                ABEDatasheet active = host.Datasheet;

                AddinHost.WhenFolderAsked(folder);
                host.Click("buttonMigrateDatasheetsInBatch");

                // Only the active workbook remains open after the batch.
                Assert.Equal(1, host.Excel.Workbooks.Count);
                Assert.Same(active, host.Datasheet);
                // Each file is reopened and checked as a migrated datasheet, then closed without
                // saving.
                foreach (string name in new[] { "one.xlsm", "two.xlsm" })
                {
                    Excel.Workbook wb = host.Excel.Workbooks.Open(Path.Combine(folder, name));
                    Assert.Equal(0, ((Excel.Worksheet)wb.ActiveSheet).Comments.Count);
                    Assert.Equal("Pump datasheet", host.Datasheet.Properties.Title);
                    Assert.Equal("Process:Pump.Tag", host.Datasheet.Fields["Field1"].GetRoute());
                    wb.Close(false);
                }
            }
        }
    }
}
