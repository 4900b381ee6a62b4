using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Unity;
using Microsoft.Vbe.Interop;

namespace ABEDefinerAddin.TemplateGenerator
{
    /// <summary>
    /// Builds a macro-enabled template from a copy of an open workbook, so the source workbook
    /// itself is never changed.
    /// </summary>
    public class ZtxGenerator
    {
        private Process GetProcess(int hwnd)
        {
            int processId;
            GetWindowThreadProcessId(hwnd, out processId);
            return Process.GetProcessById(processId);
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(Int32 hWnd, out int lpdwProcessId);
        
        //--------------------------------------------------
        // required dependencies
        //--------------------------------------------------
        [Dependency]
        public ILogger Logger { private get; set; }

        [Dependency]
        public ABEDatasheetRef ABEDatasheetRef { private get; set; }

        [Dependency]
        public IUnityContainer UnityContainer { private get; set; }
        //--------------------------------------------------
        
        /// <summary>
        /// A copy of inWorkbook is turned into a ztx template and saved to the target path.
        /// </summary>
        public void GenerateZtx(Workbook inWorkbook, string tagetPathFileName)
        {
            Workbook ztxWorkbook = null;
            Microsoft.Office.Interop.Excel.Application excelApplication = null;
            string workbookTempPathFilename = null;
            
            // These flags are used to restore the environment back to its pre-save state,
            // also when an exception is thrown during the save.
            bool screenUpdating = true;
            bool displayAlerts = true;
            bool bEnableEvents = true;
            bool displayStatusBar = true;
            bool printCommunication = true;

            try
            {
                //--------------------------------------------------
                // setup
                //--------------------------------------------------
                // Ensure we are working with an .xlsm file
                string explicitXlsmPath = Path.ChangeExtension(tagetPathFileName, ".xlsm");

                // The copy sits beside the target as "tmp_" plus the file name; for
                // "C:\out\sheet.ztx" that gives "C:\out\tmp_sheet.xlsm". It is deleted first so
                // SaveCopyAs never meets an old file.
                workbookTempPathFilename = Path.Combine(Path.GetDirectoryName(explicitXlsmPath), "tmp_" +
                                           Path.GetFileName(explicitXlsmPath));
                File.Delete(workbookTempPathFilename);
                inWorkbook.SaveCopyAs(workbookTempPathFilename);
                
                // The copy is opened in the same Excel instance as the source, so the display
                // settings changed below affect the user's session until the finally block puts
                // them back.
                excelApplication = inWorkbook.Application;

                // Save the status bar flags to restore them later.  This will be important
                // if for some reason an exception is thrown during the save.
                screenUpdating = excelApplication.ScreenUpdating;
                // Each original value is captured before anything is changed; if an exception is
                // thrown earlier, the defaults of true are restored instead.
                displayAlerts = excelApplication.DisplayAlerts;
                bEnableEvents = excelApplication.EnableEvents;
                displayStatusBar = excelApplication.DisplayStatusBar;
                printCommunication = excelApplication.PrintCommunication;

                // set all the necessary settings so that it doesn't stop to do things like
                // throw a confirmation dialog if you're overwriting the file, etc.
                excelApplication.ScreenUpdating = false;
                excelApplication.DisplayAlerts = false;
                excelApplication.EnableEvents = false;

                // The status bar just ends up showing for the duration of this save anyway,
                // and isn't helpful to show, so suppress it.                
                excelApplication.DisplayStatusBar = false;

                // Performance improvement: disable print communication throughout the save operation
                excelApplication.PrintCommunication = false;
                
                //--------------------------------------------------

                // Do actual saving here

                // Open XLSM as "Save As" workbook
                ztxWorkbook = excelApplication.Workbooks.Add(workbookTempPathFilename);
                // Workbooks.Add opens the copy as a new unsaved workbook rather than opening the
                // file, so the temp file stays free to be deleted later.
                ztxWorkbook.Activate();

                // Reaching VBProject fails unless Excel allows programmatic access to the VBA
                // project; any such failure ends in the catch block and only gets logged.
                VBProject vbProject = ztxWorkbook.VBProject;
                VBComponents vbComponents = vbProject.VBComponents;
                VBComponent vbComponent = vbComponents.Add(vbext_ComponentType.vbext_ct_StdModule);
                CodeModule projectModule = vbComponent.CodeModule;
                projectModule.AddFromString(Properties.Resources.VBACommonCode);
                // The VBA objects are released innermost first so no reference to the project
                // outlives its parent.
                Marshal.FinalReleaseComObject(projectModule);
                Marshal.FinalReleaseComObject(vbComponent);
                Marshal.FinalReleaseComObject(vbComponents);
                Marshal.FinalReleaseComObject(vbProject);

                Sheets worksheets = ztxWorkbook.Worksheets;
                // Excel sheet collections are 1-based, but pages are numbered from zero, so sheet
                // 1 becomes page 0.
                for (int i = 1; i <= worksheets.Count; ++i)
                {
                    Worksheet sheet = worksheets[i];
                    // A new page generator is resolved from the container for every sheet.
                    UnityContainer.Resolve<ZtxPageGenerator>().GeneratePageZtx(sheet, i - 1);
                    Marshal.FinalReleaseComObject(sheet);
                }
                
                // add workbook custom properties
                CustomDocumentProperties.Set(ztxWorkbook, "Connected", "0");
                // Stored as "TemplateID:CheckSum"; the template ID is the workbook's file name without its extension.
                CustomDocumentProperties.Set(ztxWorkbook, "TempIDAndCheckNum", $"{Path.GetFileNameWithoutExtension(inWorkbook.Name)}:{ABEDatasheetRef.ABEDatasheet.CheckSum}");
                CustomDocumentProperties.Set(ztxWorkbook, "TemplateClassViewName", ABEDatasheetRef.ABEDatasheet.Properties.DatasheetClassView);

                var viewOptions = ABEDatasheetRef.ABEDatasheet.Properties.ViewDatasheetOptions;
             
                // Boolean options are written as "T" or "F".
                CustomDocumentProperties.Set(ztxWorkbook, "FieldEmphasis", viewOptions.ShowModifiedFieldFlag ? "T" : "F");
                CustomDocumentProperties.Set(ztxWorkbook, "FieldEmphasisBold", viewOptions.EmphasisModifiedFieldsWithBold ? "T" : "F");
                CustomDocumentProperties.Set(ztxWorkbook, "FieldEmphasisItalic", viewOptions.EmphasisModifiedFieldsWithItalic ? "T" : "F");
                CustomDocumentProperties.Set(ztxWorkbook, "FieldEmphasisUnderline", viewOptions.EmphasisModifiedFieldsWithUnderline ? "T" : "F");
                
                CustomDocumentProperties.Set(ztxWorkbook, "AZHelpFile", ABEDatasheetRef.ABEDatasheet.Properties.HeplFileUri);
                
                // Remove the definer's custom XML part
                var customXmlParts = ztxWorkbook.CustomXMLParts;
                var customPropertyGuid = CustomDocumentProperties.Get(ztxWorkbook, "BELRAVELDatasheetDefiner");

                // The definer's XML part and the property that holds its ID are removed only when
                // that property is present; otherwise the workbook keeps its custom XML parts
                // untouched.
                if (customPropertyGuid != null)
                {
                    var customXmlPart = customXmlParts.SelectByID(customPropertyGuid);
                    Marshal.ReleaseComObject(customXmlParts);
                    customXmlParts = null;

                    customXmlPart.Delete();
                    Marshal.FinalReleaseComObject(customXmlPart);
                    customXmlPart = null;

                    CustomDocumentProperties.Delete(ztxWorkbook, "BELRAVELDatasheetDefiner");
                }

                // Save file from memory to desired path
                File.Delete(tagetPathFileName);

                // The path keeps its own extension but is saved in the macro-enabled Open XML
                // format, so the VBA module added above is kept.
                ztxWorkbook.SaveAs(tagetPathFileName, XlFileFormat.xlOpenXMLWorkbookMacroEnabled, Type.Missing, Type.Missing, Type.Missing, false, XlSaveAsAccessMode.xlNoChange, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing);
                
                Marshal.ReleaseComObject(worksheets);
                worksheets = null;
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the caller gets no signal besides this
                // log entry.
                Logger.WriteLine(LogLevel.FATAL, "Cannot generate .ztx for " + inWorkbook.Name + ": " + ex.Message);
            }
            finally
            {
                // Restore environment
                try
                {
                    // If the failure happened before excelApplication was set, this line throws;
                    // a setting that cannot be restored does not stop the cleanup below, which
                    // closes the copy and deletes the temp file.
                    excelApplication.ScreenUpdating = screenUpdating;
                    excelApplication.DisplayAlerts = displayAlerts;
                    excelApplication.EnableEvents = bEnableEvents;
                    excelApplication.DisplayStatusBar = displayStatusBar;
                    excelApplication.PrintCommunication = printCommunication;
                }
                catch
                {
                }
                try
                {
                    if (ztxWorkbook != null)
                    {
                        // Closed without saving, since SaveAs has already written whatever output
                        // there is.
                        ztxWorkbook.Close(false);
                        Marshal.FinalReleaseComObject(ztxWorkbook);
                    }

                    if (workbookTempPathFilename != null)
                    {
                        File.Delete(workbookTempPathFilename);
                    }

                    // The two collect and wait passes finalize COM wrappers left unreleased so the
                    // Excel objects are let go before the method returns.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                }
                catch
                {
                }    
            }
        }
    }
}
