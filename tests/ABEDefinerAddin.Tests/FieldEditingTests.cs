/*
 * Drives the add-in through AddinHost the way a user would: it selects cell ranges, clicks ribbon
 * buttons by name, and then compares the worksheet (cell names, cell text, shapes) with the
 * datasheet's field dictionary. Each test makes and disposes its own host in a using block, so
 * tests share no workbook state. The tests cover adding, deleting, copying, cutting and pasting
 * fields, read-only toggling, linking a value to a dimension, and preview mode. Refused operations
 * are checked through the text in host.Log, not through exceptions.
 */
using System;
using Xunit;

namespace ABEDefinerAddin.Tests
{
    public class FieldEditingTests
    {
        /// <summary>
        /// Reads the Excel name bound to a cell. On an unnamed cell the interop Name property
        /// throws a COMException, which is turned into null so tests can assert that a name was
        /// removed.
        /// </summary>
        private static string NameOf(Microsoft.Office.Interop.Excel.Range cell)
        {
            try { return cell.Name.Name; }
            catch (System.Runtime.InteropServices.COMException) { return null; }
        }

        /// <summary>
        /// Each row gives the ribbon button, the field type it must create, the placeholder text
        /// written into the cell, and how many sheet shapes one field of that kind adds; only the
        /// checkbox and radio rows expect a shape per cell.
        /// </summary>
        [Theory]
        [InlineData("AddValueButton", typeof(ABEValue), "Value", 0)]
        [InlineData("AddUnitOfMeasureButton", typeof(ABEDimension), "UOM", 0)]
        [InlineData("AddRevisionButton", typeof(ABERevision), "Revision", 0)]
        [InlineData("AddSketch", typeof(ABESketch), "Sketch", 0)]
        [InlineData("AddBitmapButton", typeof(ABEBitmap), "Bitmap", 0)]
        [InlineData("AddCheckboxButton", typeof(ABECheckBox), "Checkbox", 1)]
        [InlineData("AddRadioButton", typeof(ABERadio), "Radio", 1)]
        public void AddNamesEachSelectedCellAndAddsTheField(string button, Type kind, string text, int shapesEach)
        {
            using (var host = new AddinHost())
            {
                // Two cells are selected so the test also checks numbering in selection order: B2
                // gets Field1 and B3 gets Field2.
                host.Select("B2:B3");
                host.Click(button);

                Assert.Equal("Field1", NameOf(host.Sheet.Range["B2"]));
                Assert.Equal("Field2", NameOf(host.Sheet.Range["B3"]));
                Assert.IsType(kind, host.Datasheet.Fields["Field1"]);
                Assert.IsType(kind, host.Datasheet.Fields["Field2"]);
                Assert.Equal(text, (string)host.Sheet.Range["B2"].Value);
                // With shapesEach 1 and two cells, two shapes are expected; with 0 the sheet must
                // stay without shapes.
                Assert.Equal(2 * shapesEach, host.Sheet.Shapes.Count);
                // Adding a field must mark the workbook as changed.
                Assert.False(host.Excel.ActiveWorkbook.Saved);
            }
        }

        [Fact]
        public void DeleteRemovesNameTextShapeAndField()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2");
                host.Click("AddCheckboxButton");
                // Delete acts on the current selection, which is still B2, and must undo all four
                // effects of the add: name, text, shape and model entry.
                host.Click("DeleteButton");

                Assert.Null(NameOf(host.Sheet.Range["B2"]));
                Assert.Null(host.Sheet.Range["B2"].Value);
                Assert.Equal(0, host.Sheet.Shapes.Count);
                Assert.Empty(host.Datasheet.Fields);
            }
        }

        [Fact]
        public void CopyPasteClonesTheFieldAndCutPasteMovesIt()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2");
                host.Click("AddRadioButton");
                // Copy and then paste into C2 must create a new field under the next free id,
                // Field2, while the source keeps Field1; the radio shape is duplicated, so two
                // shapes are expected.
                host.Click("CopyFieldButton");
                host.Select("C2");
                host.Click("PasteFieldButton");

                Assert.Equal("Field2", NameOf(host.Sheet.Range["C2"]));
                Assert.IsType<ABERadio>(host.Datasheet.Fields["Field2"]);
                Assert.Equal("Field1", NameOf(host.Sheet.Range["B2"]));
                Assert.Equal(2, host.Sheet.Shapes.Count);

                // Cut is taken while C2 is still selected, so Field2 is the field moved. A sheet
                // is then added after the first, and the assertions below treat host.Sheet as that
                // new sheet, so the field's name, text and shape must follow it across sheets.
                host.Click("CutFieldButton");
                var first = host.Sheet;
                host.Excel.ActiveWorkbook.Worksheets.Add(After: first);
                host.Select("D2");
                host.Click("PasteFieldButton");

                Assert.Equal("Field2", NameOf(host.Sheet.Range["D2"]));
                Assert.Null(NameOf(first.Range["C2"]));
                Assert.Equal("Radio", (string)host.Sheet.Range["D2"].Value);
                // The count stays at two because a cut and paste moves the field and does not copy
                // it.
                Assert.Equal(2, host.Datasheet.Fields.Count);
                Assert.Equal(1, first.Shapes.Count);
                Assert.Equal(1, host.Sheet.Shapes.Count);
            }
        }

        [Fact]
        public void ReadOnlySetThenClear()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2");
                host.Click("AddValueButton");
                var field = (ABEValue)host.Datasheet.Fields["Field1"];

                // The same field object is checked after each click, so the buttons must change it
                // in place and not replace it.
                host.Click("ReadOnlySetButton");
                Assert.True(field.ReadOnly);
                host.Click("ReadOnlyClearButton");
                Assert.False(field.ReadOnly);
            }
        }

        [Fact]
        public void LinkValueWithDimensionThenUnlinkRestoresUom()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2");
                host.Click("AddValueButton");
                host.Select("C2");
                host.Click("AddUnitOfMeasureButton");
                var value = (ABEValue)host.Datasheet.Fields["Field1"];
                var dimension = (ABEDimension)host.Datasheet.Fields["Field2"];
                // The route is set directly on the value field before linking; the test expects
                // linking with this route to give the dimension the units "Pressure".
                value.Route = "Process:Pump.DesignPressure";

                // The value cell and the dimension cell are selected together for LinkButton; the
                // link must be recorded on both sides, in LinkSet on the dimension and in
                // BackLinks on the value.
                host.Select("B2:C2");
                host.Click("LinkButton");
                Assert.Equal("Pressure", (string)host.Sheet.Range["C2"].Value);
                Assert.Equal("Pressure", dimension.Units);
                Assert.Contains("Field1", dimension.LinkSet);
                Assert.Contains("Field2", value.BackLinks);

                // Unlinking with the same selection must empty both sides and put the UOM
                // placeholder back in the dimension's cell.
                host.Click("UnlinkButton");
                Assert.Equal("UOM", (string)host.Sheet.Range["C2"].Value);
                Assert.Empty(dimension.LinkSet);
                Assert.Empty(value.BackLinks);
            }
        }

        [Fact]
        public void PreviewShowsTheLongestUnitAndRestoresTheText()
        {
            using (var host = new AddinHost())
            {
                host.Select("C2");
                host.Click("AddUnitOfMeasureButton");
                ((ABEDimension)host.Datasheet.Fields["Field1"]).Units = "Pressure";

                // The first sheet is kept because a second sheet is added before preview is
                // toggled off.
                var first = host.Sheet;
                // Preview replaces the dimension's placeholder with a unit text, and kgf/cm2 is
                // the text expected for Pressure.
                host.Click("PreviewModeToggleButton");
                Assert.Equal("kgf/cm2", (string)first.Range["C2"].Value);
                // Preview is toggled off while another sheet is active, and the first sheet's cell
                // must still get its UOM text back.
                host.Excel.ActiveWorkbook.Worksheets.Add(After: first);
                host.Click("PreviewModeToggleButton");
                Assert.Equal("UOM", (string)first.Range["C2"].Value);
            }
        }

        [Fact]
        public void AddingOntoAFieldKeepsIt()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2");
                host.Click("AddValueButton");
                // A second add onto a cell that already holds a field is refused with a log
                // message; the value field stays, and no checkbox shape is created.
                host.Click("AddCheckboxButton");

                Assert.Contains("already has field defined", host.Log);
                Assert.IsType<ABEValue>(Assert.Single(host.Datasheet.Fields).Value);
                Assert.Equal(0, host.Sheet.Shapes.Count);
            }
        }

        [Fact]
        public void PastingOntoAFieldIsRefused()
        {
            using (var host = new AddinHost())
            {
                // Both cells get fields first (Field1 and Field2), so pasting the copy of Field1
                // onto C2 lands on an existing field and must be refused, leaving the count at
                // two.
                host.Select("B2:C2");
                host.Click("AddValueButton");
                host.Select("B2");
                host.Click("CopyFieldButton");
                host.Select("C2");
                host.Click("PasteFieldButton");

                Assert.Contains("Cannot paste over the existing field Field2", host.Log);
                Assert.Equal(2, host.Datasheet.Fields.Count);
            }
        }

        [Fact]
        public void LinkingTwoDimensionsIsRefused()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2:C2");
                // Both selected cells become dimensions; linking two dimensions to each other must
                // be refused, leaving every LinkSet empty.
                host.Click("AddUnitOfMeasureButton");
                host.Click("LinkButton");

                Assert.Contains("Invalid selection for linking", host.Log);
                Assert.All(host.Datasheet.Fields.Values, f => Assert.Empty(((ABEDimension)f).LinkSet));
            }
        }
    }
}
