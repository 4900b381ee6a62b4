/*
 * Ribbon handlers that add a field of a given kind to each selected cell, delete fields and switch
 * preview mode. Each add handler passes addField, with the field's event type and a kind label, to
 * ForAllSelectedRanges. It then marks the active workbook unsaved so Excel asks to save it. Check
 * boxes and radio buttons also get their shape drawn once the field exists. Turning preview off
 * writes the values kept in _addressesValuesForPreview back to their named ranges and empties the
 * store.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Events;
using ABEDefinerAddin.FieldPropertyForms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        private void OnClickAddValue(object sender, RibbonControlEventArgs e)
        {
            // ForAllSelectedRanges stops at the first cell for which addField returns false, so
            // the cells after it get no field.
            ForAllSelectedRanges((range, rangeName) => addField<ValueFieldAddedEvent>(range, rangeName, "Value"));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickAddUnitOfMeasure(object sender, RibbonControlEventArgs e)
        {
            ForAllSelectedRanges((range, rangeName) => addField<UnitOfMeasureAddedEvent>(range, rangeName, "UOM"));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickAddFieldRevision(object sender, RibbonControlEventArgs e)
        {
            ForAllSelectedRanges((range, rangeName) => addField<RevisionAddedEvent>(range, rangeName, "Revision"));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickAddSketch(object sender, RibbonControlEventArgs e)
        {
            ForAllSelectedRanges((range, rangeName) => addField<SketchAddedEvent>(range, rangeName, "Sketch"));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickAddBitmap(object sender, RibbonControlEventArgs e)
        {
            ForAllSelectedRanges((range, rangeName) => addField<BitmapAddedEvent>(range, rangeName, "Bitmap"));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickAddCheckBox(object sender, RibbonControlEventArgs e)
        {
            // With &&, drawShape runs only when addField returned true, and it finds the new field
            // by the range's name; a false from addField also ends the walk over the selection.
            ForAllSelectedRanges((range, rangeName) => addField<CheckboxAddedEvent>(range, rangeName, "Checkbox") && drawShape(range));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickAddRadioButton(object sender, RibbonControlEventArgs e)
        {
            ForAllSelectedRanges((range, rangeName) => addField<RadioButtonAddedEvent>(range, rangeName, "Radio") && drawShape(range));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        /// <summary>
        /// Draws the shape of the range's check box or radio button field; other fields get none.
        /// </summary>
        private bool drawShape(Excel.Range range)
        {
            if (ABEDatasheetRef.ABEDatasheet.Fields[(string)range.Name.Name] is ABECheckRadioBase abeCheckRadio)
            {
                ExcelRangeGraphics.DrawShape(abeCheckRadio, range);
            }
            // Always true, so drawing never stops the walk over the selection.
            return true;
        }

        private void OnClickDelete(object sender, RibbonControlEventArgs e)
        {
            ForAllSelectedRanges(deleteField);
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        private void OnClickPreviewModeButton(object sender, RibbonControlEventArgs e)
        {
            // Checked means preview is being turned on: changeUnits runs on each selected cell,
            // and the stored values are left alone.
            if (PreviewModeToggleButton.Checked)
            {
                ForAllSelectedRanges(changeUnits);
                return;
            }

            // Each key is a workbook name; the range it refers to gets back the value stored for
            // it, and the store is then cleared so the next preview starts empty.
            foreach (KeyValuePair<string, string> fieldValue in _addressesValuesForPreview)
            {
                Excel.Range range = Globals.ThisAddIn.Application.ActiveWorkbook.Names.Item(fieldValue.Key).RefersToRange;
                setValue(range, range.Name, fieldValue.Value);
            }
            _addressesValuesForPreview.Clear();
        }
    }
}
