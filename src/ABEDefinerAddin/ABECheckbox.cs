/*
 * Defines a checkbox field that is bound to a data-model route and can be emitted in two ways.
 * Process adds a check field to a template page, copying the route, case handle, style, selection
 * mode, weight, read-only flag and a position built from the layout attributes. ProcessForZtx
 * prepares an Excel worksheet instead: it finds the checkbox shape, writes two VBA macros into the
 * sheet's code module, and points every shape whose top-left cell lies in the field's range at the
 * click macro. Route, CaseName and ReadOnly are the state shared by these paths, by Clone and by
 * ReplaceRoute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABECheckBox : ABECheckRadioBase
    {
        //Route specifies the data model entity that is updated when the field is edited.
        [XmlAttribute]
        public string Route { get; set; }

        [XmlAttribute]
        public override string CaseName { get; set; }

        [XmlAttribute]
        public bool ReadOnly { get; set; }

        public ABECheckBox()
            : base()
        {
            Style = CheckBoxStyle.Square;
        }

        /// <summary>
        /// Styling and links go to the shared base constructor. A definition with a null or empty
        /// route is rejected with an exception, so no instance is ever built from it without a
        /// route.
        /// </summary>
        public ABECheckBox(AZField azField)
            : base(azField.BackLinks, azField.ArrayField, azField.AZCheckbox.Weight, azField.AZCheckbox.Indentation, azField.AZCheckbox.SquareShape, (CheckBoxStyle)azField.AZCheckbox.Style, (SelectedStyle)azField.AZCheckbox.Select, azField.AZCheckbox.ForegroundColor)
        {
            if (string.IsNullOrEmpty(azField.AZCheckbox.Route))
            {
                throw new Exception(string.Format("Route is not defined for CheckBox field {0}; field definition ignored", azField.FieldID));
            }

            this.BackgroundColor = azField.AZCheckbox.BackgroundColor;
            this.Route = azField.AZCheckbox.Route;
            this.CaseName = azField.AZCheckbox.CaseName;
            this.ReadOnly = azField.AZCheckbox.ReadOnly;
        }

        public override void SetRoute(string route)
        {
            Route = route;
        }

        public override string GetRoute()
        {
            return Route;
        }

        public override ABEField Clone()
        {
            // Only the properties declared on this class are copied here; CloneTo then copies what
            // the base classes hold into the same clone.
            ABECheckBox clone = new ABECheckBox()
            {
                BackgroundColor = this.BackgroundColor,
                Route = this.Route,
                CaseName = this.CaseName,
                ReadOnly = this.ReadOnly
            };
            this.CloneTo(clone);

            return clone;
        }

        public override void SetReadonly(bool newVal)
        {
            this.ReadOnly = newVal;
        }

        /// <summary>
        /// The route is rewritten only when DoReplaceRoute accepts it, and then every occurrence of
        /// find is replaced, not just the first; the return value tells the caller whether anything
        /// changed.
        /// </summary>
        internal override bool ReplaceRoute(string find, string replace, ValidateRoute validateRoute)
        {
            bool result = false;

            if (ABEField.DoReplaceRoute(Route, find, replace, validateRoute))
            {
                SetRoute(Route.Replace(find, replace));
                result = true;
            }

            return result;
        }

        public override void Process(TemplateGenerator.AdditionalFieldAttributes attr, AZCDataModelSvcs.AZCPage page, string fieldName, bool IsArray, ILogger logger)
        {
            // A missing route is only logged, and the check field is still added with a null
            // route.
            if (Route == null)
                logger.WriteLine(LogLevel.ERROR, string.Format("Undefined route for Checkbox field {0}", fieldName));

            AZCDataModelSvcs.AZCCheckField checkField = page.AddCheckField();
            checkField.IsArray = IsArray;
            checkField.BackgroundColor = attr.BackgroundColor;
            checkField.ID = FieldIDNumberOnly(fieldName);
            checkField.CaseHandle = this.GetDefaultCaseNameForGenerator();
            // The rectangle is passed as left, top, right, bottom with attr.Y as the bottom edge;
            // for X=100, Y=500, Width=10, Height=12 it becomes (100, 488, 110, 500).
            checkField.SetPosition(attr.X, attr.Y - attr.Height, attr.X + attr.Width, attr.Y);
            checkField.ReadOnly = this.ReadOnly;
            checkField.Route = Route;
            checkField.ShapeName = (int)Style;
            checkField.SelectionMode = (int)this.Select;
            checkField.Weight = (int)this.Weight;
            // A linked field ID is set only when there is exactly one back link; with none or
            // several, no link is written.
            if (BackLinks.Count == 1)
                checkField.LinkedFieldID = FieldIDNumberOnly(BackLinks.First());
        }

        public override void ProcessForZtx(string fieldName, Microsoft.Office.Interop.Excel.Range range, DatasheetOptions options, TemplateGenerator.Counters counters)
        {
            // Fields without a route get no shapes or macros in the worksheet.
            if (string.IsNullOrEmpty(Route))
            {
                return;
            }

            range.ClearHyperlinks();

            range.Locked = this.ReadOnly;
            // Keeps the last segment of a dotted route, used only in a comment inside the
            // generated macro: "a.b.c" gives "c", and a route with no dot gives the whole string
            // because LastIndexOf returns -1.
            string routeName = Route.Substring(Route.LastIndexOf('.') + 1);

            List<Microsoft.Office.Interop.Excel.Shape> otherShapes = new List<Microsoft.Office.Interop.Excel.Shape>();
            Microsoft.Office.Interop.Excel.Worksheet worksheet = range.Worksheet;
            Microsoft.Office.Interop.Excel.Application app = worksheet.Application;
            Microsoft.Office.Interop.Excel.Workbook wb = app.ActiveWorkbook;
            Microsoft.Vbe.Interop.VBProject prj = wb.VBProject;
            Microsoft.Vbe.Interop.VBComponents comps = prj.VBComponents;
            // The VBA component is looked up by the sheet's code name, falling back to its tab
            // name when the code name is empty; the same rule builds the OnAction macro name
            // below.
            Microsoft.Vbe.Interop.VBComponent comp = comps.Item(string.IsNullOrEmpty(worksheet.CodeName) ? worksheet.Name : worksheet.CodeName);
            Microsoft.Vbe.Interop.CodeModule codeModule = comp.CodeModule;

            //Get the shape
            Microsoft.Office.Interop.Excel.Shape shape = null;
            Microsoft.Office.Interop.Excel.Shapes shapes = worksheet.Shapes;
            string shapeName = null;
            try
            {
                // The shape named after the field plus its style suffix is tried first; a failed
                // lookup is swallowed so the plain field name can be tried next.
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
                // Deletes any hyperlink on the shape; a shape with no hyperlink throws, and that
                // is ignored.
                shape.Hyperlink.Delete();
            }
            catch
            {
                // ignored
            }

            const string updateCheckBoxMacroFormat = "Private Sub UpdateCB{0}(value As String, iRed As Integer, iGreen As Integer, iBlue As Integer)\r\n" +
                "\t'Function called by XLDSE to receive check box value changes\r\n" +
                "\tDim shp As Excel.shape\r\n" +
                "\tFor Each shp In ActiveSheet.Shapes\r\n" +
                "\t\tIf shp.Name = \"{1}\" Then\r\n" +
                "\t\t\tIf value = 0 Then\r\n" +
                "\t\t\t\tshp.Fill.ForeColor.RGB = RGB(255, 255, 255)\r\n" +
                "\t\t\t\tshp.Line.ForeColor.RGB = RGB(0, 0, 0) 'Change line color to Black\r\n" +
                "\t\t\tElse\r\n" +
                "\t\t\t\tshp.Fill.ForeColor.RGB = RGB(iRed, iGreen, iBlue)\r\n" +
                "\t\t\t\tshp.Line.ForeColor.RGB = RGB(iRed, iGreen, iBlue)\r\n" +
                "\t\t\tEnd If\r\n" +
                "\t\t\tExit Sub\r\n" +
                "\t\tEnd If\r\n" +
                "\tNext\r\n" +
                "End Sub\r\n";

            // The per-field helper is named UpdateCB followed by the field's numeric ID and
            // compares shapes against the resolved shape name: a value of 0 paints the shape white
            // with a black outline, anything else fills and outlines it in the given colour.
            string updateCheckBoxMacro = string.Format(updateCheckBoxMacroFormat, FieldIDNumberOnly(fieldName), shapeName);

            codeModule.AddFromString(updateCheckBoxMacro);

            const string macroName = "{0}.VBAMacro_{1}";
            // Every clickable shape is given this "Sheet.VBAMacro_field" name as its OnAction, so
            // clicks on any of them run the macro built below.
            string onActionMacro = string.Format(macroName, string.IsNullOrEmpty(worksheet.CodeName) ? worksheet.Name : worksheet.CodeName, fieldName);

            otherShapes.Add(shape);

            string macro = "Sub VBAMacro_" + fieldName + "()\r\n" +
                "\t'" + routeName + "Check Field \r\n" +
                "\tDim value As String\r\n" +
                "\tSet s = ActiveSheet.Shapes(Application.Caller)\r\n" +
                "\r\n" +
                "\tIf s.Name = \"" + shapeName + "\"";

            // Shapes are 1-based in Excel. Every shape whose top-left cell falls inside the
            // field's range, other than the main shape already listed, is added as an alternative
            // click target: its name joins the If condition and its hyperlink is removed.
            for (int index = 1; index <= shapes.Count; index++)
            {
                Microsoft.Office.Interop.Excel.Shape currentShape = shapes.Item(index);

                Microsoft.Office.Interop.Excel.Range shapeTopLeftCell = currentShape.TopLeftCell;
                Microsoft.Office.Interop.Excel.Range intersectRange = app.Intersect(shapeTopLeftCell, range);

                if (intersectRange != null)
                {
                    Marshal.FinalReleaseComObject(intersectRange);
                    if (shapeName.Equals(currentShape.Name))
                    {
                        // Release COM object to avoid memory leaks
                        currentShape = null;
                        Marshal.FinalReleaseComObject(shapeTopLeftCell);
                        continue;
                    }
                    macro += " Or s.Name=\"" + currentShape.Name + "\"";
                    try
                    {
                        currentShape.Hyperlink.Delete();
                    }
                    catch
                    {
                    }
                    
                    otherShapes.Add(currentShape);
                    Marshal.FinalReleaseComObject(shapeTopLeftCell);
                }
                else
                {
                    Marshal.ReleaseComObject(currentShape);
                    currentShape = null;
                    Marshal.FinalReleaseComObject(shapeTopLeftCell);
                }
            }

            // The click handler reads the main shape's fill: white means unchecked, so the new
            // value is "1", otherwise "0".
            macro = macro + "Then \r\n\t\t" +
                " set activeShape = ActiveSheet.shapes.Item(\"" + shapeName + "\")\r\n";
            macro = macro + "\t\tIf activeShape.Fill.ForeColor.RGB = RGB(255, 255, 255) Then\r\n" +
                "\t\t\tvalue = \"1\"\r\n" +
                "\t\tElse\r\n" +
                "\t\t\tvalue = \"0\"\r\n" +
                "\t\tEnd If\r\n" +
                "\t\tCall UpdateCB(s.Name, value, \"" + fieldName + "\")\r\n" +
                "\t End If\r\nEnd Sub\r\n";
            codeModule.AddFromString(macro);

            foreach (Microsoft.Office.Interop.Excel.Shape linkedShape in otherShapes)
            {
                linkedShape.OnAction = onActionMacro;
                Microsoft.Office.Interop.Excel.FillFormat fill = linkedShape.Fill;
                Microsoft.Office.Interop.Excel.ColorFormat foreColor = fill.ForeColor;
                // 255 + 255*256 + 255*65536 = 16777215, which is white in Excel's RGB encoding, so
                // every wired shape starts out in the unchecked state that the click macro tests
                // for.
                foreColor.RGB = (int)(255 + (255 << 8) + ((long)255 << 16));
                Marshal.FinalReleaseComObject(foreColor);
                Marshal.FinalReleaseComObject(fill);
                Marshal.ReleaseComObject(linkedShape);
            }
            otherShapes.Clear();

            range.Locked = this.ReadOnly;

            // The COM references taken in this method are released before returning.
            Marshal.ReleaseComObject(shapes);
            Marshal.ReleaseComObject(worksheet);
            Marshal.FinalReleaseComObject(codeModule);
            Marshal.FinalReleaseComObject(comp);
            Marshal.FinalReleaseComObject(comps);
            Marshal.FinalReleaseComObject(prj);
            Marshal.ReleaseComObject(wb);
            Marshal.ReleaseComObject(app);
        }

        public override bool ShouldHaveRoute()
        {
            return true;
        }
    }
}
