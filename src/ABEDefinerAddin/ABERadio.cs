/*
 * Defines one option button of a radio group, holding its group, the value it sets and an optional
 * linked field. ProcessRadioField adds the button to a template radio field with its value, style
 * and position. ProcessRadioFieldForZtx wires the worksheet: it stores the group's ID, field
 * count, read-only flag and link as a custom page property, finds the button's shape and other
 * shapes in its range, and writes a VBA click macro that lists all the group's shapes and passes
 * the group number and this button's position to UpdateRG.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABERadio : ABECheckRadioBase
    {
        [XmlAttribute]
        public string Group { get; set; }

        //The value specifies the value to set when the associated option button is pressed.
        [XmlAttribute]
        public string Value { get; set; }

        //Link Field (Optional) specifies the field that is linked to this field.
        [XmlAttribute]
        public string Link { get; set; }

        public ABERadio()
            : base()
        {
            Style = CheckBoxStyle.Circle;
        }

        public ABERadio(AZField azField)
            : base(azField.BackLinks, azField.ArrayField, azField.AZRadio.Weight, azField.AZRadio.Indentation, azField.AZRadio.SquareShape, (CheckBoxStyle)azField.AZRadio.Style, (SelectedStyle)azField.AZRadio.Select, azField.AZRadio.ForegroundColor)
        {
            Group = azField.AZRadio.Group;
            Value = azField.AZRadio.Value;
            // Trailing semicolons are trimmed from the link, and an empty link is stored as null
            // so later checks only need IsNullOrEmpty.
            this.Link = string.IsNullOrEmpty(azField.AZRadio.Link) ? null : azField.AZRadio.Link.TrimEnd(new char[] { ';'});
        }

        public override ABEField Clone()
        {
            ABERadio clone = new ABERadio()
            {
                Group = Group,
                Value = Value
            };

            this.CloneTo(clone);

            return clone;
        }

        public void ProcessRadioField(TemplateGenerator.AdditionalFieldAttributes attr, AZCDataModelSvcs.AZCRadioField radioField, string fieldName)
        {
            //Add the radio button options to the radio field
            AZCDataModelSvcs.AZCRadioButton radioButton = radioField.AddButton();
            radioButton.Name = FieldIDNumberOnly(fieldName);
            // For a Boolean value field only the first character of the value is kept, so "True"
            // becomes "T"; other types keep the full value.
            if (attr.ValueFieldType != null && attr.ValueFieldType.Equals("Boolean") && !string.IsNullOrEmpty(Value))
                radioButton.Value = Value.Substring(0, 1);
            else
                radioButton.Value = Value;
            radioButton.SelectionMode = (int)Select;
            radioButton.ShapeName = (int)Style;
            radioButton.Weight = (int)Weight;
            radioButton.BackgroundColor = attr.BackgroundColor;
            radioButton.ID = FieldIDNumberOnly(fieldName);
            // Same rectangle convention as the checkbox, with attr.Y as the bottom edge.
            radioButton.SetPosition(attr.X, attr.Y - attr.Height, attr.X + attr.Width, attr.Y);
            if (!string.IsNullOrEmpty(Link))
                radioButton.LinkedFieldID = FieldIDNumberOnly(Link);
        }

        public void ProcessRadioFieldForZtx(string fieldName, Microsoft.Office.Interop.Excel.Range range, RadioGroup radioGroup, uint radioButtonNo, IEnumerable<string> radioButtonGroupShapeNames, ILogger logger)
        {
            range.ClearHyperlinks();

            StringBuilder idAndNoOfFields = new StringBuilder();
            Microsoft.Office.Interop.Excel.Worksheet worksheet = range.Worksheet;

            // Drops the first five characters, the length of "Group", so an ID of "Group4" gives
            // "4".
            string groupNumber = radioGroup.Id.Substring("Group".Length);

            // A group with ID "Group2", 3 fields, not read-only and link "F7" produces
            // "2!!3!!1!!F7"; a read-only group writes "0" in the third slot.
            idAndNoOfFields.AppendFormat("{0}!!{1}!!{2}", groupNumber, radioGroup.Fields.Count, radioGroup.ReadOnly ? "0" : "1");
            if (!string.IsNullOrEmpty(this.Link))
            {
                idAndNoOfFields.AppendFormat("!!{0}", this.Link);
            }

            CustomPageProperties.Set(worksheet, $"Radio!{radioButtonNo}", idAndNoOfFields.ToString());

            const string macroName = "{0}.VBAMacro_{1}";
            string onActionMacro = string.Format(macroName, string.IsNullOrEmpty(worksheet.CodeName) ? worksheet.Name : worksheet.CodeName, fieldName);

            List<Microsoft.Office.Interop.Excel.Shape> otherShapes = new List<Microsoft.Office.Interop.Excel.Shape>();

            //Get the shape
            Microsoft.Office.Interop.Excel.Shape shape = null;
            Microsoft.Office.Interop.Excel.Shapes shapes = worksheet.Shapes;
            string shapeName = null;
            try
            {
                // The shape is looked up with the style suffix first and by the bare field name if
                // that lookup fails.
                shape = shapes.Item(fieldName + this.GetStyleSuffix());
                shapeName = fieldName + this.GetStyleSuffix();
            }
            catch (Exception)
            {
                ;
            }
            if (shape == null)
            {
                shapeName = fieldName;
                shape = shapes.Item(shapeName);
            }

            if (shape == null)
            {
                throw new InvalidOperationException(".Ztx checkbox: No shape defined for range " + fieldName);
            }

            try
            {
                shape.Hyperlink.Delete();
            }
            catch
            {
                // ignored
            }

            otherShapes.Add(shape);

            string macro = "Sub VBAMacro_" + fieldName + "()\r\n"
                         + "'Radio Group Name:" + radioGroup.Name + "\r\n\r\n"

                         + "\tDim s As Shape\r\n"
                         + "\tSet s=ActiveSheet.Shapes(Application.Caller)\r\n\r\n"

                         + "\tDim shapes(1 to " + radioGroup.Fields.Count + ") As String\r\n"
                         + "\tIf s.Name=\"" + shapeName + "\""
                         ;

            // Every shape other than the main one whose top-left cell lies in this field's range
            // becomes another click target, with its name added to the If condition; a missing
            // hyperlink is only logged at debug level.
            for (int index = 1; index <= shapes.Count; index++)
            {
                Microsoft.Office.Interop.Excel.Shape currentShape = shapes.Item(index);

                Microsoft.Office.Interop.Excel.Range shapeTopLeftCell = currentShape.TopLeftCell;
                Microsoft.Office.Interop.Excel.Range intersectRange = range.Application.Intersect(shapeTopLeftCell, range);

                if (intersectRange != null && !shapeName.Equals(currentShape.Name))
                {
                    macro += " Or s.Name=\"" + currentShape.Name + "\"";

                    otherShapes.Add(currentShape);
                    try
                    {
                        currentShape.Hyperlink.Delete();
                    }
                    catch (COMException)
                    {
                        logger.WriteLine(LogLevel.DEBUG, $"Excel shape \"{currentShape.Name}\" for radio button \"{fieldName}\" doesn't have expected hyperlink, verify validitiy");
                    }

                    Marshal.ReleaseComObject(intersectRange);
                    intersectRange = null;
                }
                else
                {
                    if (intersectRange != null) Marshal.ReleaseComObject(intersectRange);
                    Marshal.ReleaseComObject(currentShape);
                }
                Marshal.ReleaseComObject(shapeTopLeftCell);
            }

            Marshal.ReleaseComObject(shapes);
            shapes = null;

            macro += " Then\r\n"
                  + "\t\tshapes(1)=\"" + shapeName + "\"\r\n";

            int shapeCounter = 2;

            string buttonShapesMacro = string.Empty;

            int thisShape = 0;
            // Other shapes of the group fill slots 2, 3 and so on, while thisShape records how
            // many others came before this button in the enumeration. For names [A, B, C] with B
            // as this button, A goes to slot 2, C to slot 3 and thisShape is 1.
            foreach (string buttonShapeName in radioButtonGroupShapeNames)
            {
                if (shapeName == buttonShapeName)
                {
                    thisShape = shapeCounter - 2;
                    continue;
                }

                try
                {
                    buttonShapesMacro += "\t\tshapes(" + shapeCounter.ToString() + ")=\"" + buttonShapeName + "\"\r\n";
                    shapeCounter++;
                }
                catch (Exception)
                {
                    ;
                }
            }

            macro += buttonShapesMacro +
                "\t\tCall UpdateRG(shapes,\"" + groupNumber + "\",\"" + thisShape + "\")\r\n"+
                "\tEnd If\r\n"+
                "End Sub\r\n";
            
            Microsoft.Office.Interop.Excel.Application app = worksheet.Application;
            Microsoft.Office.Interop.Excel.Workbook wb = app.ActiveWorkbook;
            Microsoft.Vbe.Interop.VBProject prj = wb.VBProject;
            Microsoft.Vbe.Interop.VBComponents comps = prj.VBComponents;
            Microsoft.Vbe.Interop.VBComponent comp = comps.Item(string.IsNullOrEmpty(worksheet.CodeName) ? worksheet.Name : worksheet.CodeName);
            Microsoft.Vbe.Interop.CodeModule codeModule = comp.CodeModule;

            codeModule.AddFromString(macro);

            foreach (Microsoft.Office.Interop.Excel.Shape linkedShape in otherShapes)
            {
                linkedShape.OnAction = onActionMacro;

                Microsoft.Office.Interop.Excel.FillFormat fill = linkedShape.Fill;
                Microsoft.Office.Interop.Excel.ColorFormat foreColor = fill.ForeColor;
                // 255 + 255*256 + 255*65536 = 16777215, white in Excel's RGB encoding, so every
                // wired shape starts unfilled.
                foreColor.RGB = (int)((255 + (255 << 8) + ((long)255 << 16)));
                Marshal.FinalReleaseComObject(foreColor);
                Marshal.FinalReleaseComObject(fill);
                Marshal.ReleaseComObject(linkedShape);
            }
            otherShapes.Clear();

            Marshal.FinalReleaseComObject(codeModule);
            Marshal.FinalReleaseComObject(comp);
            Marshal.FinalReleaseComObject(comps);
            Marshal.FinalReleaseComObject(prj);
            Marshal.ReleaseComObject(worksheet);
            Marshal.ReleaseComObject(app);
            Marshal.ReleaseComObject(wb);
        }
    }
}
