/*
 * Ribbon button handlers for an Excel add-in: they classify the current cell selection by the
 * types of the datasheet fields bound to named ranges, or copy datasheet state into a presenter
 * and show a modal dialog, then publish the outcome as an event through the event aggregator.
 * After a change, most handlers clear the active workbook's Saved flag so Excel treats it as
 * modified. Case editing writes case names onto fields directly, and a separate handler puts "UOM"
 * back into a dimension cell once it has no links. Batch migration opens, saves and closes every
 * .xlsm in a chosen folder, and restores the active datasheet reference afterwards.
 */
using AZCDataModelSvcs;
using Microsoft.Office.Interop.Excel;
using Microsoft.Practices.Composite.Events;
using Unity;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using Excel = Microsoft.Office.Interop.Excel;
using ABEDefinerAddin.Events;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Two passes. First every selected named range is sorted into revisionable or linkable
        /// names. Then either a Radio/Value pair is linked, or exactly one linkable field is linked
        /// by its exact type: a Dimension to value fields, or a Revision to revisionable fields.
        /// </summary>
        void OnClickLinkLink(object sender, RibbonControlEventArgs e)
        {
            // Names of fields whose runtime type derives from ABERevisionable; this is checked
            // first, so a type deriving from both bases lands only here.
            List<string> revisionableFields = new List<string>();
            // Names of fields deriving from ABELinkable; linking below goes on only when this ends
            // up with exactly one entry.
            List<string> linkableFields = new List<string>();

            // Range of the last linkable field seen. With exactly one linkable field required
            // later, it is that field's cell, which receives the quantity type in the Dimension
            // branch.
            Range uomRange = null;

            ForAllSelectedRanges(delegate (Range range, Name rangeName)
            {
                // Only ranges named with the "Field" prefix take part; the delegate returns true
                // for skipped ranges just as for handled ones.
                if (rangeName == null || rangeName.Name.StartsWith("Field") == false)
                {
                    Logger.WriteLine(LogLevel.DEBUG, "This range has no field defined.");
                    return true;
                }

                ABEField f = this.ABEDatasheetRef.ABEDatasheet.Fields[rangeName.Name];
                // IsSubclassOf is false for the base type itself, so only derived field types are
                // sorted; anything else falls to the warning.
                if (f.GetType().IsSubclassOf(typeof(ABERevisionable)))
                {
                    revisionableFields.Add(rangeName.Name);
                }
                else if (f.GetType().IsSubclassOf(typeof(ABELinkable)))
                {
                    linkableFields.Add(rangeName.Name);

                    uomRange = range;
                }
                else
                {
                    Logger.WriteLine(LogLevel.WARNING, String.Format("Field \"{0}\" cannot be linked", rangeName.Name));
                }
                return true;
            });

            //
            // Links between Radio and ValueField
            //
            if (revisionableFields.Count() == 2)
            {
                // Exact type comparisons are used here, so subclasses of ABEValue or ABERadio do
                // not fill these slots.
                string valueField = null;
                string radioField = null;

                foreach (string fieldName in revisionableFields)
                {
                    if (this.ABEDatasheetRef.GetField(fieldName).GetType() == typeof(ABEValue))
                    {
                        valueField = fieldName;
                    }
                    else if (this.ABEDatasheetRef.GetField(fieldName).GetType() == typeof(ABERadio))
                    {
                        radioField = fieldName;
                    }
                }

                // Both slots are set only when one ABEValue and one ABERadio are selected; two
                // ABEValue fields leave radioField null, so control falls through to the
                // Dimension/Revision path with those names still in revisionableFields.
                if (valueField != null && radioField != null)
                {
                    ABERadio f = (ABERadio)this.ABEDatasheetRef.GetField(radioField);
                    // A radio whose Link already names this value field is treated as a duplicate
                    // request and nothing is published.
                    if (f.Link == valueField)
                    {
                        Logger.WriteLine(LogLevel.ERROR, String.Format("Already linked: {0} and {1}", radioField, valueField));
                        return;
                    }

                    // The validator resolves a route string to its data-model attribute, which
                    // carries the enumeration name and quantity type used below.
                    AZCValidator azcValidator = AZCCache.NewValidator();

                    //
                    // Find enumeration name by Route
                    //
                    string radioButtonsGroupRoute = ABEDatasheetRef.ABEDatasheet.RadioGroups[f.Group].Route;
                    // The radio group, looked up by the radio's Group key, must carry a route;
                    // without it there is no attribute and so no enumeration to check.
                    if(string.IsNullOrEmpty(radioButtonsGroupRoute))
                    {
                        Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot link: Route is undefined for radiobutton {0} radio group {1}", radioField, f.Group));
                        return;
                    }

                    AZCAttribute azcAttribute = azcValidator.AttributeByRoute(radioButtonsGroupRoute);

                    // Linking is refused when the enumeration named by the attribute's ENUMName is
                    // marked Closed.
                    if (AZCCache.FindEnumeration(azcAttribute.ENUMName).Closed == true)
                    {
                        Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot link: enumeration {0} is closed", azcAttribute.ENUMName));
                        return;
                    }

                    // This handler does not set the radio's Link itself; it only publishes the
                    // pair of names for subscribers to act on.
                    _eventAggregator.GetEvent<RadioValueFieldsLinkedEvent>().Publish(new RadioValueFieldsLinkedPayload()
                    {
                        RadioButtonFieldName = radioField,
                        ValueFieldName = valueField
                    });

                    // Clearing Saved makes Excel treat the workbook as changed, so the new link is
                    // not dropped silently on close.
                    Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;

                    // Returning here keeps the Dimension/Revision path from also running for the
                    // same selection.
                    return;
                }
            }

            //
            // Links between Dimension/Value/Revision
            //
            if (linkableFields.Count() != 1)
            {
                // Reached with zero or several linkable fields, including an incomplete
                // Radio/Value pair with no linkable field selected.
                Logger.WriteLine(LogLevel.ERROR, "Invalid selection for linking");
                return;
            }

            SerializableDictionary<string, ABEField> fieldsRef = this.ABEDatasheetRef.ABEDatasheet.Fields;

            // Only the exact types ABEDimension and ABERevision are handled; other linkable
            // subtypes reach the final else.
            if (fieldsRef[linkableFields[0]].GetType() == typeof(ABEDimension))
            {
                // Only exact ABEValue fields among the revisionable selection are linked to a
                // dimension; radios and other revisionable fields are ignored here.
                List<string> valueFieldNames = new List<string>();

                foreach (string fieldName in revisionableFields)
                {
                    if (fieldsRef[fieldName].GetType() == typeof(ABEValue))
                    {
                        valueFieldNames.Add(fieldName);
                    }
                }

                if (valueFieldNames.Count() == 0)
                {
                    // With the check above, this always reports 0 value fields.
                    Logger.WriteLine(LogLevel.ERROR, String.Format("{0} value fields are selected for linking", valueFieldNames.Count()));
                    return;
                }

                AZCValidator azcValidator = AZCCache.NewValidator();

                // The first value field's route sets the reference quantity type that every other
                // selected value field must match.
                string route = ((ABEValue)fieldsRef[valueFieldNames[0]]).Route;
                if (String.IsNullOrEmpty(route))
                {
                    Logger.WriteLine(LogLevel.ERROR, String.Format("Route is undefined for \"{0}\"", valueFieldNames[0]));
                    return;
                }

                string quantity = azcValidator.AttributeByRoute(route).QuantityType;

                // Example: value fields with quantity types "Length", "Length", "Mass" pass at i =
                // 1, fail at i = 2 and return before the cell is written or any event is
                // published.
                for (int i = 1; i < valueFieldNames.Count(); ++i)
                { 
                    string otherRoute = ((ABEValue)fieldsRef[valueFieldNames[i]]).Route;
                    if (String.IsNullOrEmpty(otherRoute))
                    {
                        Logger.WriteLine(LogLevel.ERROR, String.Format("Route is undefined for \"{0}\"", valueFieldNames[i]));
                        return;
                    }
                    string otherQuantity = azcValidator.AttributeByRoute(otherRoute).QuantityType;

                    // String.Compare with two arguments is case-sensitive and culture-aware, so
                    // types differing only in case are rejected.
                    if (String.Compare(otherQuantity, quantity) != 0)
                    {
                        Logger.WriteLine(LogLevel.ERROR, String.Format("Quantity(UOM) type: expected: \"{0}\", detected: \"{1}\" ", 
                            quantity, otherQuantity));
                        return;
                    }
                }

                // The dimension's own cell shows the shared quantity type;
                // ExcelSetDimensionFieldBackRangeValueToUomHandler resets it to "UOM" once no
                // links remain.
                uomRange.Value = quantity;

                _eventAggregator.GetEvent<DimensionValueFieldsLinkedEvent>().Publish(new DimensionValueFieldsLinkedPayload()
                {
                    LinkableFieldName = linkableFields[0],
                    BacklinkableFieldNames = valueFieldNames,
                    Units = quantity
                });

                Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
            }
            else if(fieldsRef[linkableFields[0]].GetType() == typeof(ABERevision))
            {
                //
                // Revision: link revision event to field
                //
                if (revisionableFields.Count() == 0)
                {
                    // A Revision needs at least one revisionable field; every selected
                    // revisionable field is passed, whatever its subtype.
                    Logger.WriteLine(LogLevel.ERROR, String.Format("{0} fields linkable to Revision field are selected", revisionableFields.Count()));
                    return;
                }

                _eventAggregator.GetEvent<FieldsLinkedWithRevisionFieldEvent>().Publish(new FieldsLinkedWithRevisionFieldPayload()
                {
                    LinkableFieldName = linkableFields[0],
                    BacklinkableFieldNames = revisionableFields
                });

                Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
            }
            else
            {
                Logger.WriteLine(LogLevel.DEBUG, "Invalid condition detected while linking fields");
            }
        }

        /// <summary>
        /// Copies the group count, the cases and the group entries into a fresh presenter, shows
        /// the dialog, and publishes the presenter's groups for any result other than Cancel.
        /// </summary>
        void OnClickEditRadioGroups(object sender, RibbonControlEventArgs e)
        {
            EditRadioButtonGroupsPresenter radioButtonGroupsPresenter = new EditRadioButtonGroupsPresenter();
            radioButtonGroupsPresenter.RadioGroupsNumber = ABEDatasheetRef.ABEDatasheet.RadioGroupsNumber;
            foreach (string _case in ABEDatasheetRef.ABEDatasheet.Cases)
            {
                radioButtonGroupsPresenter.Cases.Add(_case);
            }

            foreach (KeyValuePair<string, RadioGroup> radioButtonGroup in ABEDatasheetRef.ABEDatasheet.RadioGroups)
            {
                radioButtonGroupsPresenter.RadioGroups.Add(radioButtonGroup);
            }

            // The presenter also receives the datasheet properties, which it uses to set up its
            // views.
            radioButtonGroupsPresenter.SetViews(ABEDatasheetRef.ABEDatasheet.Properties);

            using (var dialog = new EditRadioButtonGroupsForm() { Presenter = radioButtonGroupsPresenter })
            {
                // BuildUp injects container-registered dependencies into the already constructed
                // form.
                _unityContainer.BuildUp(dialog);

                // Excel's window handle is the dialog's owner, so the dialog stays modal over
                // Excel.
                var result = dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                _eventAggregator.GetEvent<RadioGroupsChangedEvent>().Publish(new RadioGroupsChangedPayload()
                {
                    RadioGroupsNumber = radioButtonGroupsPresenter.RadioGroupsNumber,
                    RadioGroups = radioButtonGroupsPresenter.RadioGroups
                });

                Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
            }
        }

        /// <summary>
        /// Same flow as radio group editing, for qualifier groups, without cases or property views.
        /// </summary>
        void OnClickEditQualifierGroups(object sender, RibbonControlEventArgs e)
        {
            EditQualifierGroupsPresenter qualifierGroupsPresenter = new EditQualifierGroupsPresenter();

            qualifierGroupsPresenter.QualifierGroupsNumber = ABEDatasheetRef.ABEDatasheet.QualifierGroupsNumber;

            foreach (KeyValuePair<string, QualifierGroup> qualifierGroup in ABEDatasheetRef.ABEDatasheet.QualifierGroups)
            {
                qualifierGroupsPresenter.QualifierGroups.Add(qualifierGroup);
            }

            using (var dialog = new EditQualifierGroupsForm() { Presenter = qualifierGroupsPresenter })
            {
                _unityContainer.BuildUp(dialog);

                var result = dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                _eventAggregator.GetEvent<QualifierGroupChangedEvent>().Publish(new QualifierGroupChangedPayload()
                {
                    QualifierGroupsNumber = qualifierGroupsPresenter.QualifierGroupsNumber,
                    QualifierGroups = qualifierGroupsPresenter.QualifierGroups
                });

                Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
            }
        }

        /// <summary>
        /// Unlike the group editors, this publishes only on an OK result. It can also assign the
        /// case chosen in the dialog to every named cell in the current selection.
        /// </summary>
        void OnClickEditingCases(object sender, RibbonControlEventArgs e)
        {
            EditCasesPresenter editingCasesPresenter = new EditCasesPresenter();
            
            foreach (string _case in this.ABEDatasheetRef.ABEDatasheet.Cases)
            {
                editingCasesPresenter.Cases.Add(_case);
            }

            using (var dialog = new EditCasesForm() { EditCasesPresenter = editingCasesPresenter })
            {
                _unityContainer.BuildUp(dialog);

                var result = dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
                if (result == DialogResult.OK)
                {
                    _eventAggregator.GetEvent<CasesChangedEvent>().Publish(editingCasesPresenter.Cases);

                    Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;

                    string selectedCase = editingCasesPresenter.selectedCase;
                    if (selectedCase != string.Empty)
                    {
                        // When the selection is not a cell range, for example a shape, the cast
                        // yields null and no case is assigned.
                        Range selectedRange = Globals.ThisAddIn.Application.Selection as Range;
                        if (selectedRange != null)
                        {
                            // Enumerating a Range visits single cells, so a merged block selected
                            // whole yields each of its cells.
                            foreach (Range cell in selectedRange)
                            {
                                //
                                // Find top-left cell in the merged group
                                //
                                if (cell.MergeCells == true)
                                {
                                    //
                                    // Reference the merged range properties
                                    //
                                    Range mergedCell = cell.MergeArea;

                                    //
                                    // The expected top-left cell
                                    // will be the same as the currently selected cell
                                    // if merged group is first selected ("MergeArea" is set)
                                    //
                                    if (mergedCell.Row == cell.Row && mergedCell.Column == cell.Column)
                                    {
                                        // Example: for merged A1:B2 the cells A1, B1, A2, B2 are
                                        // visited, but only A1 matches the merge area's top-left,
                                        // so the case is set once.
                                        string fieldName;
                                        // Reading Name on a cell without a defined name throws
                                        // COMException; such cells are skipped.
                                        try { fieldName = cell.Name.Name; } catch (System.Runtime.InteropServices.COMException) { continue; }
                                        // The case is written straight onto the field object,
                                        // after CasesChangedEvent has been published above.
                                        this.ABEDatasheetRef.ABEDatasheet.GetField(fieldName).CaseName = selectedCase;
                                    }
                                }
                                //
                                // No merge at cell, hindle ordinary cell
                                //
                                else
                                {
                                    string fieldName;
                                    try { fieldName = cell.Name.Name; } catch (System.Runtime.InteropServices.COMException) { continue; }
                                    this.ABEDatasheetRef.ABEDatasheet.GetField(fieldName).CaseName = selectedCase;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the fields bound to the selected used range into three lists and publishes all
        /// three unlink events, even when a list is empty.
        /// </summary>
        private void OnClickButtonUnlink(object sender, RibbonControlEventArgs e)
        {
            List<string> revisionable = new List<string>();
            List<string> linkable = new List<string>();
            List<string> abeRadioButtons = new List<string>();

            ForSelectedUsedRange(delegate (Range range, Name rangeName)
            {
                // Unlike linking, any named range is accepted here without the "Field" prefix
                // check; a name that is not a key in Fields is skipped.
                if (rangeName == null || !this.ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name))
                {
                    return true;
                }

                System.Type fieldType = 
                    this.ABEDatasheetRef.ABEDatasheet.Fields[rangeName.Name].GetType();
                if (fieldType.IsSubclassOf(typeof(ABERevisionable)))
                {
                    revisionable.Add(rangeName.Name);
                }
                else if (fieldType.IsSubclassOf(typeof(ABELinkable)))
                {
                    linkable.Add(rangeName.Name);
                }

                // Exact ABERadio fields are added here in addition to whichever base-type list
                // they already joined above.
                if (fieldType == typeof(ABERadio))
                {
                    abeRadioButtons.Add(rangeName.Name);
                }

                return true;
            });

            // The events go out in a fixed order: radio links first, then revisionable, then
            // linkable.
            _eventAggregator.GetEvent<UnlinkRadioToValueFieldsEvent>().Publish(abeRadioButtons);
            _eventAggregator.GetEvent<UnlinkRevisionableFieldsEvent>().Publish(revisionable);
            _eventAggregator.GetEvent<UnlinkLinkableFieldsEvent>().Publish(linkable);

            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        /// <summary>
        /// Resets a dimension's cell text to "UOM" once its LinkSet is empty; a name bound to a
        /// field of another type gives null from the cast and is ignored.
        /// </summary>
        private void ExcelSetDimensionFieldBackRangeValueToUomHandler(string dimensionCellName)
        {
            ABEDimension field =
                    this.ABEDatasheetRef.ABEDatasheet.Fields[dimensionCellName] as ABEDimension;

            if (field != null && field.LinkSet.Count == 0)
            {
                // The range is looked up by the field name on the active sheet, that is, through
                // the cell's defined name.
                Excel.Range uomCell = Globals.ThisAddIn.Application.ActiveSheet.Range[dimensionCellName];
                uomCell.Value = "UOM";
            }
        }

        /// <summary>
        /// Migrates every .xlsm directly in a chosen folder by opening and resaving it. Read-only
        /// files are logged and skipped; hidden files are skipped silently.
        /// </summary>
        private void OnClickButtonToolsBatchMigrate(object sender, RibbonControlEventArgs e)
        {
            string folderPath = string.Empty;

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Select folder with datasheet .xlsm files";
            folderBrowserDialog.ShowNewFolderButton = false;

            // The using disposes the folder dialog once the path has been read.
            using (var dialog = folderBrowserDialog)
            {
                var result = dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
                if (DialogResult.OK != result)
                {
                    return;
                }

                folderPath = dialog.SelectedPath;
            }

            // Only the top folder is searched; subfolders are not visited.
            IEnumerable<string> excelMacroFiles = System.IO.Directory.EnumerateFiles(folderPath, "*.xlsm");

            // Count() runs the enumeration once here, and the loop below runs it again.
            if (excelMacroFiles.Count() == 0)
                {
                Logger.WriteLine(LogLevel.WARNING, String.Format("No Excel macro files found in folder \"{0}\"", folderPath));
                return;
            }

            // Opening a workbook loads its datasheet in place of the active workbook's one.
            ABEDatasheet activeDatasheet = ABEDatasheetRef.ABEDatasheet;
            foreach (string file in excelMacroFiles)
            {
                FileAttributes attributes = System.IO.File.GetAttributes(file);
                // A read-only file cannot be saved in place, so it is reported rather than opened.
                if ((attributes & FileAttributes.ReadOnly) != 0)
                {
                    Logger.WriteLine(LogLevel.ERROR,
                        String.Format("Migration failed. File \"{0}\" is read only, make writable to migrate", file));
                    continue;
                }
                
                if ((attributes & FileAttributes.Hidden) != 0)
                {
                    continue;
                }

                ImportFileBatch(file);
            }
            // Restoring the reference undoes the swaps that opening each batch workbook caused.
            ABEDatasheetRef.ABEDatasheet = activeDatasheet;

            // Ribbon button visibility is re-evaluated against the restored datasheet.
            SetAbeDefinerTabButtonsVisibility();
        }

        /// <summary>
        /// Opens the workbook, saves it at once and closes it without saving again, logging the
        /// elapsed time. Any exception is logged, the workbook is closed unsaved if it was opened,
        /// and alerts are turned back on.
        /// </summary>
        private void ImportFileBatch(string xlFilePath)
        {
            Excel.Workbook workbook = null;
            try
            {
                DateTime t1 = System.DateTime.Now;

                Logger.WriteLine(LogLevel.INFO, String.Format("Starting import of \"{0}\"",
                    Path.GetFileNameWithoutExtension(xlFilePath)));

                // Pending window messages run before the blocking Open call.
                System.Windows.Forms.Application.DoEvents();

                // Type.Missing for each optional parameter lets Excel use its default for that
                // argument.
                workbook = Globals.ThisAddIn.Application.Workbooks.Open(
                    xlFilePath, /*UpdateLinks*/Type.Missing,
                    /*ReadOnly*/Type.Missing, /*Format*/Type.Missing,
                    /*Password*/Type.Missing, /*WriteResPassword*/Type.Missing,
                    /*IgnoreReadOnlyRecommended*/Type.Missing, /*Origin*/Type.Missing,
                    /*Delimiter*/Type.Missing, /*Editable*/Type.Missing,
                    /*Notify*/Type.Missing, /*Converter*/Type.Missing,
                    /*AddToMru*/Type.Missing, /*Local*/Type.Missing,
                    /*CorruptLoad*/Type.Missing);

                // Alerts are off during Save so no prompt stops the batch; they are turned back on
                // after Close and in the catch block.
                Globals.ThisAddIn.Application.DisplayAlerts = false;

                workbook.Save();

                // The workbook was just saved, so it is closed without saving again.
                workbook.Close(/*Save*/false, /*Filename*/Type.Missing, /*Routeguide*/Type.Missing);

                Globals.ThisAddIn.Application.DisplayAlerts = true;

                DateTime t2 = System.DateTime.Now;
                // The TimeSpan prints in its default hours:minutes:seconds form.
                TimeSpan elapse = t2 - t1;
                Logger.WriteLine(LogLevel.INFO, String.Format("Finished migration of \"{0}\" in {1}",
                    Path.GetFileNameWithoutExtension(xlFilePath), elapse));
            }
            catch (System.Exception exception)
            {
                Logger.WriteLine(LogLevel.ERROR, String.Format("Cannot migrate \"{0}\": {1}",
                    xlFilePath, exception.Message));

                // workbook is still null when Open itself threw, so there is nothing to close.
                if (workbook != null)
                {
                    workbook.Close(false);
                }
                Globals.ThisAddIn.Application.DisplayAlerts = true;
            }
        }
    }
}
