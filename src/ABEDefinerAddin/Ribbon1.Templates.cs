using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ABEDefinerAddin.TemplateGenerator;
using AZCDataModelSvcs;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using Unity;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        /// <summary>
        /// The values of the product's registry key that hold where its help and its documentation are.
        /// </summary>
        private const string HelpFileValue = "HelpFile";
        private const string DocumentationValue = "Documentation";

        private void OnClickToolsValidateFields(object sender, RibbonControlEventArgs e)
        {
            Excel.Workbook workbook = Globals.ThisAddIn.Application.ActiveWorkbook;
            try
            {
                using (Generator generator = NewGenerator())
                {
                    generator.Validate();
                    IList<AZCPage> pages = generator.m_objTemplate.Pages;
                    Logger.WriteLine(LogLevel.INFO, String.Format("Validated fields of \"{0}\": {1} page(s) with {2} field(s), {3} line(s) and {4} text(s)",
                        workbook.Name, pages.Count, pages.Sum(page => page.Fields.Count), pages.Sum(page => page.Lines.Count), pages.Sum(page => page.TextFields.Count)));
                }
            }
            catch (Exception exception)
            {
                Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot validate fields of \"{0}\": {1}", workbook.Name, exception.Message));
            }
        }

        private void OnClickToolsGenerateTemplate(object sender, RibbonControlEventArgs e)
        {
            Excel.Workbook workbook = Globals.ThisAddIn.Application.ActiveWorkbook;
            try
            {
                GenerateTemplate(workbook);
            }
            catch (Exception exception)
            {
                Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot generate template of \"{0}\": {1}", workbook.Name, exception.Message));
            }
        }

        /// <summary>
        /// Validates the active workbook, saves its template definition into the workspace's Templates
        /// folder and writes its .ztx there. A datasheet whose class views are not set writes nothing.
        /// </summary>
        private void GenerateTemplate(Excel.Workbook workbook)
        {
            if (!IsDatasheetValid())
            {
                Logger.WriteLine(LogLevel.ERROR, String.Format("Template of \"{0}\" not generated: class view(s) are not defined. Define all of them in Datasheet properties", workbook.Name));
                return;
            }

            using (Generator generator = NewGenerator())
            {
                // Validate gives the datasheet a new checksum, which the .ztx carries.
                generator.Validate();
                string templatePath = AZWorkspace.SaveTemplate(generator.m_objTemplate);
                Logger.WriteLine(LogLevel.INFO, String.Format("Template definition of \"{0}\" saved to \"{1}\"", workbook.Name, templatePath));

                // GenerateZtx reports its own failure, so only a file written now is reported here.
                string ztxPath = Path.Combine(AZWorkspace.TemplatesFolder, generator.m_objTemplate.TemplateID + ".ztx");
                File.Delete(ztxPath);
                _unityContainer.Resolve<ZtxGenerator>().GenerateZtx(workbook, ztxPath);
                workbook.Saved = false;
                if (File.Exists(ztxPath))
                {
                    Logger.WriteLine(LogLevel.INFO, String.Format("Template workbook of \"{0}\" written to \"{1}\"", workbook.Name, ztxPath));
                }
            }
        }

        private Generator NewGenerator()
        {
            Generator generator = _unityContainer.Resolve<Generator>();
            generator.ExcelApplication = Globals.ThisAddIn.Application;
            return generator;
        }

        private void OnClickToolsGenerateTemplatesInBatch(object sender, RibbonControlEventArgs e)
        {
            string folderPath = AskForFolder("Select folder with datasheet .xlsm files");
            if (folderPath != null)
            {
                GenerateTemplatesInBatch(folderPath);
            }
        }

        /// <summary>
        /// Opens, generates and closes each .xlsm of the folder; a file that fails is reported and the
        /// batch goes on. The datasheet of the workbook that was active is put back afterwards.
        /// </summary>
        internal void GenerateTemplatesInBatch(string folderPath)
        {
            List<string> excelMacroFiles = Directory.EnumerateFiles(folderPath, "*.xlsm").ToList();
            if (excelMacroFiles.Count == 0)
            {
                Logger.WriteLine(LogLevel.WARNING, String.Format("No Excel macro files found in folder \"{0}\"", folderPath));
                return;
            }

            // Opening a workbook loads its datasheet in place of the active workbook's one.
            ABEDatasheet activeDatasheet = ABEDatasheetRef.ABEDatasheet;
            foreach (string file in excelMacroFiles)
            {
                Excel.Workbook workbook = null;
                try
                {
                    Logger.WriteLine(LogLevel.INFO, String.Format("Starting template generation of \"{0}\"", Path.GetFileNameWithoutExtension(file)));
                    workbook = Globals.ThisAddIn.Application.Workbooks.Open(file);
                    GenerateTemplate(workbook);
                }
                catch (Exception exception)
                {
                    Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot generate template of \"{0}\": {1}", file, exception.Message));
                }
                finally
                {
                    // The new checksum is kept in the generated files only; the source file is left as it was.
                    workbook?.Close(false);
                }
            }
            ABEDatasheetRef.ABEDatasheet = activeDatasheet;

            SetAbeDefinerTabButtonsVisibility();
        }

        private void OnRibbonToolReloadTemplateClick(object sender, RibbonControlEventArgs e)
        {
            // The template ID is the workbook's file name without its extension, as the generator sets it.
            string templateId = Path.GetFileNameWithoutExtension(Globals.ThisAddIn.Application.ActiveWorkbook.Name);
            AZCTemplate template = AZWorkspace.ReloadTemplate(templateId);
            if (template == null)
            {
                Logger.WriteLine(LogLevel.WARNING, String.Format("Workspace \"{0}\" has no template \"{1}\" to reload; generate it first", AZWorkspace.Workspace, templateId));
                return;
            }
            Logger.WriteLine(LogLevel.INFO, String.Format("Template \"{0}\" reloaded by workspace \"{1}\"", template.TemplateID, AZWorkspace.Workspace));
        }

        private void OnClickBasicEngineeringHelpButton(object sender, RibbonControlEventArgs e)
        {
            OpenProductLocation(HelpFileValue, "Basic Engineering Help");
        }

        private void OnClickDocumentationButton(object sender, RibbonControlEventArgs e)
        {
            OpenProductLocation(DocumentationValue, "Documentation");
        }

        /// <summary>
        /// Opens with the shell the location held by the value of the product's registry key.
        /// </summary>
        private void OpenProductLocation(string valueName, string title)
        {
            string location;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(BelneLia.ABEVersionInfo.registryKeyPath))
            {
                location = key?.GetValue(valueName) as string;
            }

            if (string.IsNullOrEmpty(location))
            {
                Logger.WriteLine(LogLevel.WARNING, String.Format("{0} location is not set (value \"{1}\" of registry key \"HKEY_LOCAL_MACHINE\\{2}\")",
                    title, valueName, BelneLia.ABEVersionInfo.registryKeyPath));
                return;
            }

            try
            {
                Process.Start(location);
            }
            catch (Exception exception)
            {
                Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot open {0} \"{1}\": {2}", title, location, exception.Message));
            }
        }
    }
}
