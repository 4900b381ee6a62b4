/*
 * Repairs the field definitions of an ABE datasheet against the active workbook's range names,
 * strips comments and custom properties from a workbook, and records the cells a copy or cut
 * should act on. CleanInheritedGarbage first drops fields with no matching workbook name, then
 * prunes each remaining field's link set, then checks radio groups against the datasheet. The copy
 * and cut handlers save the source workspace, workbook and sheet and a copy-or-cut flag in shared
 * fields before DoClickCopyCutButton rebuilds _fieldsToBeCopied from the current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using ABCommonLibrary;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        private void CleanInheritedGarbage(IDictionary<string, ABEField> fields)
        {
            // Names.Item throws for an unknown name, so a null result after the swallowed
            // exception marks a field with no matching Excel name.
            List<string> badNamesAndTypes = new List<string>();
            foreach (var f in fields)
            {
                Excel.Name fn = null;
                try
                {
                    fn = Globals.ThisAddIn.Application.ActiveWorkbook.Names.Item(f.Key);
                }
                catch { }
                if (fn == null)
                {
                    badNamesAndTypes.Add(f.Key);
                }
            }
            if (badNamesAndTypes.Count > 0)
            {
                Logger.WriteLine(LogLevel.INFO, $@"Fixed: Field names defined but do not exist as Excel range names ""{string.Join(", ", badNamesAndTypes.ToArray())}""");
            }
            // Removal waits until the loop ends so the dictionary is not changed while it is being
            // enumerated.
            foreach (var bn in badNamesAndTypes)
            {
                fields.Remove(bn);
            }

            List<string> linksLinkable = new List<string>();

            foreach (var f in fields)
            {
                // Both lists are reused for every field, so they are cleared here to hold only
                // this field's bad and unlinkable links.
                badNamesAndTypes.Clear();
                linksLinkable.Clear();
                HashSet<string> linksInCurrentField = f.Value.GetLinkSet();
                if (linksInCurrentField != null)
                {
                    foreach (string s in linksInCurrentField)
                    {
                        Excel.Name linkName = null;
                        try
                        {
                            linkName = Globals.ThisAddIn.Application.ActiveWorkbook.Names.Item(s);
                            string linkNameRefToRange = (string)linkName.RefersTo;
                            // A link whose name points at the same address as the field itself is
                            // treated as a self-link and dropped.
                            string linkingFieldNameRefToRange = (string)Globals.ThisAddIn.Application.ActiveWorkbook.Names.Item(f.Key).RefersTo;
                            if (linkNameRefToRange == linkingFieldNameRefToRange)
                            {
                                badNamesAndTypes.Add(s);
                                Logger.WriteLine(LogLevel.INFO, $@"Field's ""{s}"" link ""{f.Key}"" refers to itself with address ""{linkNameRefToRange}""");
                            }

                            ABEField fTarget;
                            if (fields.TryGetValue(s, out fTarget))
                            {
                                // A value field linked to a radio field is exempt from the type
                                // check below.
                                if (!(f.Value is ABEValue && fTarget is ABERadio))
                                {
                                    // The link is dropped if the source is revisionable but the
                                    // target is not linkable, or the source is linkable but the
                                    // target is not revisionable.
                                    if (((f.Value as ABERevisionable != null) && (fTarget as ABELinkable == null))
                                    || ((f.Value as ABELinkable != null) && (fTarget as ABERevisionable == null)))
                                    {
                                        linksLinkable.Add(s);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // linkName stays null only when Names.Item threw, meaning the link name
                        // does not exist in the workbook.
                        if (linkName == null)
                        {
                            badNamesAndTypes.Add(s);
                        }
                    }
                    if (badNamesAndTypes.Count > 0)
                    {
                        Logger.WriteLine(LogLevel.INFO, $@"Fixed: Invalid link field names defined in field ""{f.Key}"" but not as Excel range names: {string.Join(", ", badNamesAndTypes)}");
                        linksInCurrentField.ExceptWith(badNamesAndTypes);
                    }
                    if (linksLinkable.Count() > 0)
                    {
                        Logger.WriteLine(LogLevel.INFO, $@"Fixed invalid link reference: field ""{f.Key}"" cannot be linked with: {string.Join(", ", linksLinkable)}");
                        linksInCurrentField.ExceptWith(linksLinkable);
                    }

                    // This radio group check runs once for every field whose link set is not null.
                    List<string> badRadios = new List<string>();
                    foreach (KeyValuePair<string, RadioGroup> r in this.ABEDatasheetRef.ABEDatasheet.RadioGroups)
                    {
                        List<string> badRadioFields = new List<string>();
                        foreach (string s in r.Value.Fields)
                        {
                            // Radio group members that the datasheet does not recognise as ABE
                            // fields are removed from the group.
                            if (!this.ABEDatasheetRef.IsAbeField(s))
                            {
                                badRadioFields.Add(s);
                            }
                        }
                        if (badRadioFields.Count != 0)
                        {
                            Logger.WriteLine(LogLevel.INFO, $@"Fixed: field names references are defined in radio group ""{ r.Value.Name}"" but not as radio buttons: {string.Join(",", badRadioFields)}");
                            foreach (string s in badRadioFields)
                            {
                                r.Value.Fields.Remove(s);
                            }
                            // A group left with no members is only reported in the log below; it
                            // is not deleted here.
                            if (r.Value.Fields.Count <= 0)
                            {
                                badRadios.Add(r.Value.Name);
                            }
                        }
                    }
                    if (badRadios.Count > 0)
                    {
                        Logger.WriteLine(LogLevel.INFO, $@"Empty radio groups found: {string.Join(",", badRadios)}");
                    }
                }
            }
        }

        private static void RemoveCommentsAndAZCustomProperties(Excel.Workbook wb)
        {
            HashSet<string> removedComments = new HashSet<string>();

            try
            {
                // Screen updating is switched off while deleting, and the finally block turns it
                // back on even if a deletion throws.
                wb.Application.ScreenUpdating = false;
                foreach (Excel.Worksheet sh in wb.Worksheets)
                {
                    foreach (Excel.Comment c in sh.Comments)
                    {
                        c.Delete();
                    }
                }

                var docProps = wb.CustomDocumentProperties;
                // The loop counts down from Count to 1 because the COM collection is 1-based and
                // deleting an item shifts the ones after it.
                for (int i = docProps.Count; i > 0; i--)
                {
                    dynamic item = docProps[i];
                    // A property is deleted only if its lowercased name starts with "az" or its
                    // name is in removedComments; every other property is skipped.
                    if (!(item.Name.ToLower().StartsWith("az") || removedComments.Contains(item.Name)))
                    {
                        continue;
                    }
                    item.Delete();
                }
            }
            finally
            {
                wb.Application.ScreenUpdating = true;
            }
        }

        private void OnClickCopyFieldButton(object sender, RibbonControlEventArgs e)
        {
            // The source location and copy-or-cut flag are stored before the selection is read,
            // for use by a later paste step.
            _sourceWorkspaceName = AZWorkspace.Workspace;
            _sourceWorkbookName = Globals.ThisAddIn.Application.ActiveWorkbook.Name;
            _sourceSheetName = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet.Name;
            _doingCopyNotCut = true;
            DoClickCopyCutButton();
        }

        private void OnClickCutFieldButton(object sender, RibbonControlEventArgs e)
        {
            _sourceWorkspaceName = AZWorkspace.Workspace;
            _sourceWorkbookName = Globals.ThisAddIn.Application.ActiveWorkbook.Name;
            _sourceSheetName = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet.Name;
            _doingCopyNotCut = false;
            DoClickCopyCutButton();
        }

        private void DoClickCopyCutButton()
        {
            // The list is rebuilt from scratch on each copy or cut, so only the latest selection
            // is kept.
            _fieldsToBeCopied.Clear();

            Excel.Range r = Globals.ThisAddIn.Application.Selection as Excel.Range;
            if (r != null)
            {
                string fieldNameToBeCopied = string.Empty;
                foreach (Excel.Range cell in r)
                {
                    if (cell.MergeCells)
                    {
                        Excel.Range mergedCellRange = cell.MergeArea;
                        // Only the top-left cell of a merged area is processed, so a merged field
                        // is added once and not once per covered cell.
                        if (mergedCellRange.Row != cell.Row || mergedCellRange.Column != cell.Column) continue;
                        try { fieldNameToBeCopied = cell.Name.Name; }
                        catch { fieldNameToBeCopied = string.Empty; }
                    }
                    else
                    {
                        // Reading Name on a cell with no defined name throws a COMException, which
                        // is treated as an unnamed cell.
                        try { fieldNameToBeCopied = cell.Name.Name; }
                        catch (COMException) { fieldNameToBeCopied = string.Empty; }
                    }

                    if (!string.IsNullOrEmpty(fieldNameToBeCopied))
                    {
                        // A named cell is kept only when its name is a field of the current
                        // datasheet; the cell Range itself is stored, not the name.
                        if (ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(fieldNameToBeCopied))
                        {
                            _fieldsToBeCopied.Add(cell);
                        }
                    }
                }
            }
        }
    }
}
