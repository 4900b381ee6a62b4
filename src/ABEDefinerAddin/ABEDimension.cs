/*
 * Defines a unit-of-measure field that carries a units name and a set of linked value fields.
 * Process adds a unit field to a template page, placed from the layout attributes and alignment
 * and carrying the link IDs of every field in LinkSet. ProcessForZtx formats the Excel range as an
 * editable text cell and records the field, its sequence number and units as a custom worksheet
 * property, advancing the shared dimension counter so each such field gets its own number.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABEDimension : ABELinkable
    {
        [XmlAttribute]
        public string Units { get; set; }

        public ABEDimension()
            : base()
        { }

        public ABEDimension(AZField azField)
            : base(azField)
        {
            // Without dimension data the field keeps null units and an empty link set.
            if (azField.AZDimension == null)
                return;

            Units = azField.AZDimension.Units;

            // Links come as a semicolon-separated list; empty entries are dropped and the set
            // collapses duplicates, so "F1;F2;F1;" yields {F1, F2}.
            if (azField.AZDimension.Link != null)
                LinkSet.UnionWith(azField.AZDimension.Link.Split(new char[] { ';' }, int.MaxValue, StringSplitOptions.RemoveEmptyEntries));
        }

        public override ABEField Clone()
        {
            ABEDimension clone = new ABEDimension()
            {
                Units = Units
            };

            this.CloneTo(clone);

            return clone;
        }

        public override void Process(TemplateGenerator.AdditionalFieldAttributes attr, AZCDataModelSvcs.AZCPage page, string fieldName, bool isArray, ILogger logger)
        {
            // Missing units are only logged; the unit field is still generated.
            if (string.IsNullOrEmpty(Units))
                logger.WriteLine(LogLevel.ERROR, string.Format("UOM field \"{0}\" is not linked to a value field, generated template is invalid", fieldName));

            int xPositionForUOM = 0;
            int yPositionForUOM = 0;

            // Any alignment value other than Right or Center falls through to Left. Center uses
            // integer division, so X=100 and Width=25 give 112.
            switch ((AZCDataModelSvcs.AlignmentType)attr.HorizontalAlignment)
            {
                default:
                case AZCDataModelSvcs.AlignmentType.Left:
                    xPositionForUOM = attr.X;
                    break;
                case AZCDataModelSvcs.AlignmentType.Right:
                    xPositionForUOM = attr.X + attr.Width;
                    break;
                case AZCDataModelSvcs.AlignmentType.Center:
                    xPositionForUOM = attr.X + (attr.Width / 2);
                    break;
            }
            yPositionForUOM = attr.Y;
            AZCDataModelSvcs.AZCTemplateFont uomTemplateFont = page.Fonts.Add(attr.FontSize, attr.FontBold, attr.FontItalic, attr.FontName);
            var unitField = page.AddUnitField();
            unitField.IsArray = isArray;
            unitField.ID = FieldIDNumberOnly(fieldName);
            unitField.xPosition = xPositionForUOM;
            // The unit text is placed 9 units above attr.Y.
            unitField.yPosition = yPositionForUOM - 9;
            unitField.Alignment = (AZCDataModelSvcs.AlignmentType)attr.HorizontalAlignment;
            unitField.VerticalAlignment = (AZCDataModelSvcs.VerticalAlignmentType)attr.VerticalAlignment;
            unitField.SetFont(uomTemplateFont);
            unitField.QuantityType = Units;
            unitField.BackgroundColor = attr.BackgroundColor;
            // Every linked field is recorded on the unit field by its numeric ID.
            foreach (string backLinkName in LinkSet)
            { unitField.AddLinkID(FieldIDNumberOnly(backLinkName)); }
        }

        public override void ProcessForZtx(string fieldName, Microsoft.Office.Interop.Excel.Range range, DatasheetOptions options, TemplateGenerator.Counters counters)
        {
            // Remove any rogue content
            range.ClearContents();

            // Ensure text number format
            range.NumberFormat = "@";

            if (options.ShowFieldsUnderline)
            {
                Microsoft.Office.Interop.Excel.Borders borders = range.Borders;
                Microsoft.Office.Interop.Excel.Border bottomBorder = borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom];

                bottomBorder.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
                bottomBorder.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                bottomBorder.Color = System.Drawing.ColorTranslator.ToOle(options.Colors.FieldUnderline);

                // Release COM object to avoid memory leaks
                ABEDefinerAddin.Marshal.FinalReleaseComObject(bottomBorder);
                ABEDefinerAddin.Marshal.FinalReleaseComObject(borders);
            }

            // Set font for text box
            Microsoft.Office.Interop.Excel.Characters characters = range.Characters[Type.Missing, Type.Missing];
            Microsoft.Office.Interop.Excel.Font font = characters.Font;
           font.Underline = Microsoft.Office.Interop.Excel.XlUnderlineStyle.xlUnderlineStyleNone;

            font.Italic = false;
            font.ColorIndex = 1; //Black

            // Release COM object to avoid memory leaks
            ABEDefinerAddin.Marshal.FinalReleaseComObject(font);
            ABEDefinerAddin.Marshal.FinalReleaseComObject(characters);

            // The cell is left unlocked so the units can be edited when the sheet is protected.
            range.Locked = false;
            Microsoft.Office.Interop.Excel.Worksheet worksheet = range.Worksheet;
            // With DimensionNo 3, field "F12" and units "mm", this writes the key "UOM!3" with
            // value "F12!!3!!mm"; incrementing afterwards keeps keys unique across fields sharing
            // the counters.
            CustomPageProperties.Set(worksheet, $"UOM!{counters.DimensionNo}", $"{fieldName}!!{counters.DimensionNo}!!{Units}");

            counters.DimensionNo++;
            ABEDefinerAddin.Marshal.ReleaseComObject(worksheet);
        }
    }
}
