/*
 * Ribbon state for workspaces and workbooks: the container and event aggregator taken at load, the
 * open workspace with its class cache, and hooks for Excel workbook events. Opening a workspace
 * registers its cache and runs BuildUp again so that AZCCache is filled; closing clears both and
 * publishes WorkspaceClosedEvent. A workbook's datasheet definition lives in a custom XML part
 * whose id is kept in a document property. That part is published on open and replaced on each
 * save, while workbooks of the older format are loaded from the workbook and migrated. Most
 * handlers end by recomputing which ribbon controls are enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ABEDefinerAddin.Events;
using AZCDataModelSvcs;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Practices.Composite.Events;
using Unity;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        /// <summary>
        /// The document property that names the custom XML part holding the datasheet definition.
        /// </summary>
        private const string DatasheetPartProperty = "BELRAVELDatasheetDefiner";

        private IEventAggregator _eventAggregator;
        private IUnityContainer _unityContainer;

        /// <summary>
        /// Values kept by field name while preview mode is on; turning preview off writes them back
        /// and clears the dictionary.
        /// </summary>
        private readonly Dictionary<string, string> _addressesValuesForPreview = new Dictionary<string, string>();
        private readonly List<Excel.Range> _fieldsToBeCopied = new List<Excel.Range>();
        private string _sourceWorkspaceName;
        private string _sourceWorkbookName;
        private string _sourceSheetName;
        private bool _doingCopyNotCut;
        private EditRepeatAreaForm _editRepeatAreaForm;
        private ReplaceRouteForm _replaceRouteForm;

        /// <summary>
        /// Filled by the BuildUp call in Ribbon1_Load.
        /// </summary>
        [Dependency]
        public ILogger Logger { get; set; }

        [Dependency]
        public ABEDatasheetRef ABEDatasheetRef { get; set; }

        /// <summary>
        /// The open workspace's class library; registered in the container when a workspace is opened.
        /// </summary>
        [OptionalDependency]
        public IAZCCache AZCCache { get; set; }

        /// <summary>
        /// The open workspace, or null.
        /// </summary>
        internal AZCWorkspace AZWorkspace { get; private set; }

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            // The container must be taken first, because the aggregator and every [Dependency]
            // property come from it, and the subscriptions below need the aggregator.
            _unityContainer = Globals.ThisAddIn.Container;
            _eventAggregator = _unityContainer.Resolve<IEventAggregator>();
            _unityContainer.BuildUp(this);

            // The true argument keeps a strong reference to the subscriber, which the lambda on
            // the next line needs, since nothing else holds it.
            _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Subscribe(ExcelSetDimensionFieldBackRangeValueToUomHandler, true);
            // Each route chosen in the tools browser goes to setWildcard for every selected cell,
            // and setWildcard's return decides whether the walk goes on.
            _eventAggregator.GetEvent<ToolBrowserRouteSelectedEvent>().Subscribe(route => ForAllSelectedRanges((range, rangeName) => setWildcard(range, rangeName, route)), true);

            SetAbeDefinerTabButtonsVisibility();
        }

        private void OnClickWorkspaceOpen(object sender, RibbonControlEventArgs e)
        {
            string folder = AskForFolder("Select the workspace folder");
            if (folder != null)
            {
                OpenWorkspace(folder);
            }
        }

        /// <summary>
        /// Asks for a folder over Excel's window; null when the user cancels.
        /// </summary>
        private static string AskForFolder(string description)
        {
            using (var dialog = new FolderBrowserDialog { Description = description, ShowNewFolderButton = false })
            {
                return dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd)) == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        /// <summary>
        /// Opens the workspace of the folder; a folder that holds none is reported and changes nothing.
        /// </summary>
        internal void OpenWorkspace(string folder)
        {
            AZCWorkspace workspace;
            try
            {
                // Only an IOException is reported here; the workspace, cache and events below are
                // set only after Open returns.
                workspace = AZCWorkspace.Open(folder);
            }
            catch (IOException exception)
            {
                Logger.WriteLine(LogLevel.ERROR, $"Cannot open workspace \"{folder}\": {exception.Message}");
                return;
            }

            AZWorkspace = workspace;
            // The cache must be registered before BuildUp, which then fills the
            // [OptionalDependency] AZCCache property from it.
            _unityContainer.RegisterInstance<IAZCCache>(workspace.Cache);
            _unityContainer.BuildUp(this);
            _eventAggregator.GetEvent<WorkspaceOpenedEvent>().Publish(new WorkspaceOpenedPayload());
            Logger.WriteLine(LogLevel.INFO, $"Workspace \"{workspace.Workspace}\" opened");
            SetAbeDefinerTabButtonsVisibility();
        }

        private void OnClickWorkspaceClose(object sender, RibbonControlEventArgs e)
        {
            Logger.WriteLine(LogLevel.INFO, $"Workspace \"{AZWorkspace.Workspace}\" closed");
            AZWorkspace = null;
            AZCCache = null;
            // The container's cache instance is replaced with null along with the property.
            _unityContainer.RegisterInstance<IAZCCache>(null);
            _eventAggregator.GetEvent<WorkspaceClosedEvent>().Publish(new WorkspaceClosedPayload());
            SetAbeDefinerTabButtonsVisibility();
        }

        private bool IsDatasheetValid()
        {
            return ABEDatasheetRef.HasValidMetadata();
        }

        /// <summary>
        /// Calls back for every selected cell, a merged area once through its top-left cell, with the
        /// cell's Excel name or null; stops when the callback returns false.
        /// </summary>
        private void ForAllSelectedRanges(Func<Excel.Range, Excel.Name, bool> action)
        {
            ABEDatasheetRef.ABESpreadsheet.ForEachNamedRange(action);
        }

        /// <summary>
        /// As ForAllSelectedRanges, within the active sheet's used range.
        /// </summary>
        private void ForSelectedUsedRange(Func<Excel.Range, Excel.Name, bool> action)
        {
            // Selection is not a Range when, for example, a shape is selected; then nothing is
            // called.
            Excel.Range selection = Globals.ThisAddIn.Application.Selection as Excel.Range;
            if (selection == null)
            {
                return;
            }
            // Only cells in both the selection and the used range are visited, which skips the
            // empty rows of a whole-column selection.
            ABESpreadsheet.ForEachNamedRange(Globals.ThisAddIn.Application.Intersect(selection, selection.Worksheet.UsedRange), action);
        }

        /// <summary>
        /// Enables the tab's controls from the state of the definer: with no workspace and no workbook
        /// they are as the designer sets them.
        /// </summary>
        internal void SetAbeDefinerTabButtonsVisibility(Excel.Workbook closingWorkbook = null)
        {
            // Flags of what is open. A workbook passed as closingWorkbook does not count, so
            // closing the last workbook leaves at most the workspace flag.
            DefinerStates state = 0;
            if (AZWorkspace != null) state |= DefinerStates.workspaceOpened;
            foreach (Excel.Workbook workbook in Globals.ThisAddIn.Application.Workbooks)
            {
                if (workbook != closingWorkbook) state |= DefinerStates.workboookOpened;
            }

            // Editing needs both a workspace and a workbook; either one alone disables every
            // control of the tab.
            bool editing = state == (DefinerStates.workspaceOpened | DefinerStates.workboookOpened);
            foreach (RibbonGroup group in AbeDatasheetEditorTab.Groups)
            {
                foreach (RibbonControl control in group.Items)
                {
                    control.Enabled = editing;
                }
            }
            // These lines run after the loop and override it: the workspace, migration, help and
            // documentation buttons stay usable in any state, and the refresh button is always
            // off.
            WorkspaceButton.Enabled = true;
            WorkspaceOpenButton.Enabled = AZWorkspace == null;
            WorkspaceCloseButton.Enabled = AZWorkspace != null;
            RefreshAllPagesButton.Enabled = false;
            buttonMigrateDatasheetsInBatch.Enabled = true;
            BasicEngineeringHelpButton.Enabled = true;
            DocumentationButton.Enabled = true;
        }

        internal void OnWorkbookOpen(Excel.Workbook wb)
        {
            // The property holds the part's id. With no property or no such part, the workbook is
            // handled as one without a stored definition.
            string partId = CustomDocumentProperties.Get(wb, DatasheetPartProperty);
            Microsoft.Office.Core.CustomXMLPart part = partId == null ? null : wb.CustomXMLParts.SelectByID(partId);
            if (part != null)
            {
                _eventAggregator.GetEvent<FileOpenedEvent>().Publish(part.XML);
            }
            else
            {
                // NewDatasheetTemplateEvent is published before the older-format check, for
                // migrated and plain workbooks alike. A migrated workbook is marked unsaved so
                // that Excel offers to save it.
                _eventAggregator.GetEvent<NewDatasheetTemplateEvent>().Publish(null);
                if (IsOlderFormat(wb))
                {
                    ABEDatasheetRef.ABEDatasheet.Load(wb);
                    CleanInheritedGarbage(ABEDatasheetRef.ABEDatasheet.Fields);
                    RemoveCommentsAndAZCustomProperties(wb);
                    wb.Saved = false;
                    Logger.WriteLine(LogLevel.INFO, $"Migrated the datasheet definition of \"{wb.Name}\"");
                }
            }
            SetAbeDefinerTabButtonsVisibility();
        }

        /// <summary>
        /// A workbook of the older format keeps its fields in cell comments and its settings in AZ* document properties.
        /// </summary>
        private static bool IsOlderFormat(Excel.Workbook wb)
        {
            foreach (Excel.Worksheet sheet in wb.Worksheets)
            {
                foreach (Excel.Comment comment in sheet.Comments)
                {
                    if (comment.Text(Type.Missing, Type.Missing, Type.Missing).Contains("<AZField")) return true;
                }
            }
            Microsoft.Office.Core.DocumentProperties properties = wb.CustomDocumentProperties;
            // Document properties are indexed from 1, as in COM collections; any name starting
            // with "AZ", in any letter case, counts.
            for (int i = 1; i <= properties.Count; i++)
            {
                if (properties[i].Name.StartsWith("AZ", StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        internal void OnNewWorkbook(Excel.Workbook wb)
        {
            _eventAggregator.GetEvent<NewDatasheetTemplateEvent>().Publish(null);
            SetAbeDefinerTabButtonsVisibility();
        }

        internal void OnWorkbookBeforeSave(Excel.Workbook wb)
        {
            // A null XML writes nothing and keeps any part saved earlier.
            string xml = ABEDatasheetRef.ABEDatasheet.GetXml();
            if (xml == null)
            {
                return;
            }
            // The old part is deleted before the new one is added and its id stored, so the
            // workbook keeps a single definition part; a stored id with no matching part is
            // skipped.
            string oldPartId = CustomDocumentProperties.Get(wb, DatasheetPartProperty);
            if (oldPartId != null)
            {
                wb.CustomXMLParts.SelectByID(oldPartId)?.Delete();
            }
            CustomDocumentProperties.Set(wb, DatasheetPartProperty, wb.CustomXMLParts.Add(xml).Id);
        }

        internal void OnSheetSelectionChange(Excel.Range target)
        {
            // Publishes the selected address in A1 style, for example "$B$2:$C$3", before the
            // ribbon state is recomputed.
            _eventAggregator.GetEvent<ApplicationSheetSelectionChangedEvent>().Publish(
                target.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing]);
            SetAbeDefinerTabButtonsVisibility();
        }
    }
}
