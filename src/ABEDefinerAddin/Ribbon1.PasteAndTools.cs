/*
 * Ribbon handlers for an Excel add-in whose fields are named cells on a datasheet. The paste
 * handler pairs the ranges held by an earlier copy or cut (_fieldsToBeCopied, with its source
 * workspace, source workbook and copy/cut flag) one-to-one with the free cells of the current
 * selection, then either creates new named fields or moves the existing names. The other handlers
 * either publish changes through the event aggregator (read-only flags, overspills) or open forms
 * whose dependencies are injected by the Unity container and which are parented to the Excel
 * window.
 */
using ABEDefinerAddin.Events;
using ABEDefinerAddin.FieldPropertyForms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Practices.Composite.Events;
using Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Builds the list of target cells, then pastes into them. Each cell of the selection is
        /// visited, but a merged block counts once, at the top-left cell of its merge area. A cell
        /// already named as a datasheet field aborts the whole paste before anything is written. A
        /// named cell that is not a field is skipped and is not a target.
        /// </summary>
        private void OnClickPasteFieldButton(object sender, RibbonControlEventArgs e)
        {
            // Target cells in selection order; the paste pairs them by position with
            // _fieldsToBeCopied, so the first free cell receives the first copied range.
            var neighbourhood = new List<Microsoft.Office.Interop.Excel.Range>();
            var selectedRange = Globals.ThisAddIn.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (selectedRange != null)
            {
                string name = String.Empty;
                foreach (Microsoft.Office.Interop.Excel.Range range in selectedRange)
                {
                    if (range.MergeCells)
                    {
                        var startOfMergeRange = range.MergeArea;
                        if (startOfMergeRange.Row == range.Row && startOfMergeRange.Column == range.Column)
                        {
                            try
                            {
                                // Reading Name on a cell with no defined name raises a
                                // COMException, which is treated as an empty name.
                                name = (string)range.Name.Name;
                            }
                            catch (System.Runtime.InteropServices.COMException)
                            {
                                name = String.Empty;
                            }
                            if (!string.IsNullOrEmpty(name))
                            {
                                if (this.ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(name))
                                {
                                    Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot paste over the existing field {0}", name));
                                    return;
                                }
                                continue;
                            }
                            neighbourhood.Add(range);
                        }
                    }
                    else
                    {
                        try
                        {
                            name = (string)range.Name.Name;
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                            name = String.Empty;
                        }
                        if (!string.IsNullOrEmpty(name))
                        {
                            if (this.ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(name))
                            {
                                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot paste over the existing field {0}", name));
                                return;
                            }
                            continue;
                        }
                        neighbourhood.Add(range);
                    }
                }
            }
            // The counts must match exactly. For example, three copied fields and two free cells
            // log an error and change nothing. With no range selected the list is empty, so any
            // pending copy fails here.
            if (_fieldsToBeCopied.Count != neighbourhood.Count)
            {
                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot paste {0} field(s) into the {1} selected range(s)", _fieldsToBeCopied.Count, neighbourhood.Count));
                return;
            }
            var workspaceName = AZWorkspace.Workspace;
            var workbookName = Globals.ThisAddIn.Application.ActiveWorkbook.Name;
            var worksheetName = (string)((dynamic)Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet).Name;
            // A different workspace logs an error. A different workbook in the same workspace
            // takes neither branch, so nothing is pasted and nothing is logged.
            if (_sourceWorkspaceName.Equals(workspaceName))
            {
                if (_sourceWorkbookName.Equals(workbookName))
                {
                    // The index starts at -1 and is incremented before use, so the first pairing
                    // reads element 0.
                    int index = -1;
                    foreach (var toClip in neighbourhood)
                    {
                        index++;
                        var copiedRange = _fieldsToBeCopied[index];
                        string oldName;
                        try
                        {
                            // The source's name is read before any renaming, so a cut can still
                            // find its field definition after the name moves to the target.
                            oldName = (string)_fieldsToBeCopied[index].Name.Name;
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                            oldName = String.Empty;
                        }
                        if (_doingCopyNotCut)
                        {
                            // Copy: the target gets a fresh field id as its name and takes the
                            // source's font size and value, styled blue and underlined. The event
                            // carries the new id together with the source id, so subscribers can
                            // copy the field definition across.
                            var newRangeId = this.ABEDatasheetRef.GetNextFieldId();
                            toClip.Name = newRangeId;
                            toClip.Font.Size = copiedRange.Font.Size;
                            toClip.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
                            toClip.Font.Underline = true;
                            toClip.Value = copiedRange.Value;

                            _eventAggregator.GetEvent<PasteFromCopyFieldsEvent>().Publish(new KeyValuePair<string, string>(newRangeId, oldName));

                            // The field is looked up only after the event has been published, so
                            // the lookup sees any entry the subscribers registered for the new id.
                            // Check and radio fields get their shape drawn on the target cell.
                            if (this.ABEDatasheetRef.ABEDatasheet.Fields[newRangeId] is ABECheckRadioBase abeCheckRadio)
                            {
                                ExcelRangeGraphics.DrawShape(abeCheckRadio, toClip);
                            }
                        }
                        else
                        {
                            // Cut: the target takes over the source's name, so the field id is
                            // unchanged. The source is then reset to black, not underlined and
                            // empty. The name is copied before the source is cleared.
                            toClip.Font.Size = copiedRange.Font.Size;
                            toClip.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Blue);
                            toClip.Font.Underline = true;
                            toClip.Value = copiedRange.Value;
                            toClip.Name = copiedRange.Name.Name;

                            copiedRange.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                            copiedRange.Font.Underline = false;
                            copiedRange.Value = null; 

                            // For check and radio fields the shapes are deleted from the source
                            // and redrawn on the target.
                            if (this.ABEDatasheetRef.ABEDatasheet.Fields[oldName] is ABECheckRadioBase abeCheckRadio)
                            {
                                ExcelRangeGraphics.DeleteShapesInRange(copiedRange);
                                ExcelRangeGraphics.DrawShape(abeCheckRadio, toClip);
                            }
                        }
                    }
                    // After a cut the list is cleared, so the moved cells cannot be pasted a
                    // second time. After a copy the list is kept, and each further paste creates
                    // new field ids.
                    if (!_doingCopyNotCut)
                    {
                        _fieldsToBeCopied.Clear();
                    }
                }
            }
            else
            {
                Logger.WriteLine(LogLevel.ERROR, $"> Cannot copy fields to a datasheet in a different workspace.");
            }
        }

        void OnClickSetRepeatAreaButton(object sender, RibbonControlEventArgs e)
        {
            // RepeatArea is split on '=' and must give exactly two non-empty parts. The first part
            // names the sheet, and the second, minus its first character, is a cell address. For
            // example, "Sheet1=$B$3" activates Sheet1 and selects "B$3", so the form opens with
            // the current area highlighted.
            var presenter = new EditRepeatAreaPresenter
            {
                RepeatArea = this.ABEDatasheetRef.ABEDatasheet.RepeatArea,
            };
            if (presenter.RepeatArea != null)
            {
                var parts = presenter.RepeatArea.Split('=');
                if (parts.Count() == 2 && (!string.IsNullOrEmpty(parts[0]) && !string.IsNullOrEmpty(parts[1])))
                {
                    var topLeftOfRange = string.Format("{0}!{1}", parts[0], parts[1].Substring(1));
                    var worksheet = GetWorksheetFromCodeName(parts[0]);
                    if (worksheet != null)
                    {
                        worksheet.Activate();
                        (worksheet.Range[parts[1].Substring(1)]).Select();
                    }
                }
            }
            // Only one repeat-area form exists at a time; the previous one is disposed before a
            // new one replaces it.
            if (_editRepeatAreaForm != null) _editRepeatAreaForm.Dispose();
            _editRepeatAreaForm = new EditRepeatAreaForm
            {
                Presenter = presenter,
            };
            // BuildUp injects dependencies into the already constructed form before it is shown
            // modelessly over the Excel window.
            _unityContainer.BuildUp<EditRepeatAreaForm>(_editRepeatAreaForm);
            _editRepeatAreaForm.Show(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
        }

        /// <summary>
        /// Compares against each sheet's CodeName, or its Name when the CodeName is empty. The
        /// comparison is case-sensitive. The first matching sheet is returned, or null if none
        /// matches.
        /// </summary>
        Microsoft.Office.Interop.Excel.Worksheet GetWorksheetFromCodeName(string codename)
        {
            foreach (Microsoft.Office.Interop.Excel.Worksheet _sheet in Globals.ThisAddIn.Application.Worksheets)
            {
                if (string.Compare(codename, string.IsNullOrEmpty(_sheet.CodeName) ? _sheet.Name : _sheet.CodeName) == 0)
                {
                    return _sheet;
                }
            }
            return null;
        }

        void OnClickReadOnlyButtonSet(object sender, RibbonControlEventArgs e)
        {
            // Only ranges whose name is a known field publish SetFieldReadonlyEvent with true;
            // other ranges are ignored. The callback returns true in both branches.
            ForAllSelectedRanges((range, rangeName) =>
            {
                if (rangeName != null && this.ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name))
                {
                    _eventAggregator.GetEvent<SetFieldReadonlyEvent>().Publish(new KeyValuePair<string, bool>(rangeName.Name, true));
                    return true;
                }
                return true;
            }
            );
        }

        void OnClickReadOnlyButtonClear(object sender, RibbonControlEventArgs e)
        {
            // Mirrors the set handler but publishes false, clearing the read-only flag on each
            // selected field.
            ForAllSelectedRanges((range, rangeName) =>
            {
                if (rangeName != null && this.ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name))
                {
                    _eventAggregator.GetEvent<SetFieldReadonlyEvent>().Publish(new KeyValuePair<string, bool>(rangeName.Name, false));
                    return true;
                }
                return true;
            }
            );
        }

        void OnClickReplaceButton(object sender, RibbonControlEventArgs e)
        {
            // The replace form is refused unless IsDatasheetValid passes, which the logged message
            // ties to the datasheet's class views being defined.
            if (!IsDatasheetValid())
            {
                Logger.WriteLine(LogLevel.ERROR, "Class view(s) are not defined. Define all of them in Datasheet properties");
                return;
            }
            // As with the repeat-area form, any earlier replace form is disposed so that a single
            // instance stays open.
            if (_replaceRouteForm != null) _replaceRouteForm.Dispose();
            _replaceRouteForm = new ReplaceRouteForm();
            _unityContainer.BuildUp<ReplaceRouteForm>(_replaceRouteForm);

            // The modeless form runs on the ribbon's thread: under Mono a second message loop on its own
            // STA thread is not pumped (the dispatcher loop) or locks up the windowing driver.
            _replaceRouteForm.Show(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
        }
        void OnClickEditOverspillButton(object sender, RibbonControlEventArgs e)
        {
            dynamic activeSheet = Globals.ThisAddIn.Application.ActiveSheet;
            // With no active sheet there is nothing to edit, so the handler returns.
            if (activeSheet == null)
            {
                return;
            }
            // The overspill key uses the same CodeName-then-Name rule as GetWorksheetFromCodeName.
            string sheetName = string.IsNullOrEmpty(activeSheet.CodeName) ? activeSheet.Name : activeSheet.CodeName;
            Overspill overspill = new Overspill();
            // If the sheet has no entry, TryGetValue overwrites the fresh Overspill with the
            // type's default value, and the presenter receives that value.
            this.ABEDatasheetRef.ABEDatasheet.Overspills.TryGetValue(sheetName, out overspill);

            var presenter = new OverspillPresenter(overspill);

            var form = new EditOverspillsForm
            {
                Presenter = presenter,
            };
            _unityContainer.BuildUp<EditOverspillsForm>(form);
            // The dialog is modal. Only OK publishes the presenter's edited Overspill under the
            // sheet key; Cancel discards the edits.
            if (DialogResult.OK == form.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd)))
            {
                _eventAggregator.GetEvent<SetOverspillEvent>().Publish(new KeyValuePair<string, Overspill>(sheetName, presenter.Overspill));
            }
        }
    }
}
