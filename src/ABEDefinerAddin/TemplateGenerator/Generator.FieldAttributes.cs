using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Forms = System.Windows.Forms;
using System.Drawing;

namespace ABEDefinerAddin.TemplateGenerator
{
    public partial class Generator : IDisposable
    {
        /// <summary>
        /// Reads one named cell and returns its field layout: position and size scaled by
        /// MM_POINT_SCALE, alignment, background, borders and font.
        /// </summary>
        private AdditionalFieldAttributes GetVisualFieldAttributes(Excel.Range rangeIn)
        {
            AdditionalFieldAttributes newAdditionalFieldAttributes = new AdditionalFieldAttributes();

            // Override everything to "General' alignment, set even for non-text cells
            Excel.XlHAlign horizontalAlignment = Excel.XlHAlign.xlHAlignGeneral;
            Excel.XlVAlign verticalAlignment = Excel.XlVAlign.xlVAlignBottom;

            // Geometry and formatting are read from the whole merge area, so a merged field covers
            // every merged cell and not just its top-left cell.
            Excel.Range rangeToCheck = rangeIn.MergeCells ? rangeIn.MergeArea : rangeIn;


            string name = rangeIn.Name.Name; //store the name of the range so that it can be used to find the control in the field
            ABECheckRadioBase control = ABEDatasheetRef.GetField(name) as ABECheckRadioBase;
            Excel.Shape control_shape = null;
            if (control != null) //special conditional to convert checkboxes from excel to HTML checkboxes
            {
                //First, try to find a shape with identical name.
                try
                {
                    control_shape = rangeIn.Worksheet.Shapes.Item(name);
                }
                catch(ArgumentException){ } //exception thrown if no such shape exists.
                
                //Next, try to find a shape with appropriate suffix.
                //The problem is that some shapes are named "CheckBox#", or "CheckBox#_S", or "OptionButton##" 
                //with no guaranty which convention will be used for each outputted checkbox.
                if (control_shape == null) {
                    try {
                        // This second lookup is tried only when no shape carries the exact range
                        // name.
                        string targetName = name + control.GetStyleSuffix();
                        control_shape = rangeIn.Worksheet.Shapes.Item(targetName);
                    }
                    catch(ArgumentException){ } //exception thrown if no such shape exists.
                }

                // Underline-style controls, and controls with no matching shape, take the cell's
                // box below.
                if (control_shape != null && control.Style != ABECheckRadioBase.CheckBoxStyle.Underline)
                { 
                    // Checkbox and option-button fields take their box from the drawn shape, not
                    // the cell. The offsets are fixed. For example, a shape at Left 100 with Width
                    // 12 gives X = (100 - 3 + 1.95) * MM_POINT_SCALE.
                    newAdditionalFieldAttributes.X = (int)((control_shape.Left - 0.25 * control_shape.Width+1.95) * MM_POINT_SCALE);
                    newAdditionalFieldAttributes.Y = (int)((control_shape.Top + 0.75 * rangeToCheck.Height-1.95) * MM_POINT_SCALE);
                    newAdditionalFieldAttributes.Width = (int)(control_shape.Width * MM_POINT_SCALE*1.03);
                    newAdditionalFieldAttributes.Height = (int)(control_shape.Height * MM_POINT_SCALE * 1.03);
                }

                if(control_shape != null)
                {
                    // Release the shape whether or not its geometry was used, so the COM reference
                    // is not left to the finalizer.
                    Marshal.FinalReleaseComObject(control_shape);
                }
            }
            if (control_shape == null || control.Style == ABECheckRadioBase.CheckBoxStyle.Underline)
            {
                // The field is inset 2 points on each side, so Width loses 4 points in total.
                newAdditionalFieldAttributes.X = (int)((rangeToCheck.Left + 2) * MM_POINT_SCALE);
                // Y is taken at the bottom edge of the cell minus 1.5 points, not at its top.
                newAdditionalFieldAttributes.Y = (int)((rangeToCheck.Top + rangeToCheck.Height - 1.5) * MM_POINT_SCALE);
                newAdditionalFieldAttributes.Width = (int)((rangeToCheck.Width-4) * MM_POINT_SCALE);
                newAdditionalFieldAttributes.Height = (int)((rangeToCheck.Height-1.5) * MM_POINT_SCALE);
            }



            //HTML FONT ALIGNMENT
            if (!System.DBNull.Value.Equals(rangeToCheck.HorizontalAlignment))
            {
                // DBNull means the cells in the range have mixed alignment, so the defaults set
                // above are kept.
                horizontalAlignment = (Excel.XlHAlign)rangeToCheck.HorizontalAlignment;
            }

            newAdditionalFieldAttributes.HorizontalAlignment = horizontalAlignment == Excel.XlHAlign.xlHAlignCenter || horizontalAlignment == Excel.XlHAlign.xlHAlignCenterAcrossSelection
                          ? (int)AdditionalFieldAttributes.Alignment.Center
                          : horizontalAlignment == Excel.XlHAlign.xlHAlignRight ? (int)AdditionalFieldAttributes.Alignment.Right : (int)AdditionalFieldAttributes.Alignment.Left;

            if (!System.DBNull.Value.Equals(rangeToCheck.VerticalAlignment))
            {
                verticalAlignment = (Excel.XlVAlign)rangeToCheck.VerticalAlignment;
            }

            // Vertical alignment reuses the horizontal Alignment values: center maps to Right, top
            // maps to Center and everything else maps to Left.
            newAdditionalFieldAttributes.VerticalAlignment = verticalAlignment == Excel.XlVAlign.xlVAlignCenter
                          ? (int)AdditionalFieldAttributes.Alignment.Right
                          : verticalAlignment == Excel.XlVAlign.xlVAlignTop ? (int)AdditionalFieldAttributes.Alignment.Center : (int)AdditionalFieldAttributes.Alignment.Left;

            //HTMLBORDERS
            newAdditionalFieldAttributes.BackgroundColor = (uint)rangeToCheck.Interior.Color;

            Excel.Borders rangeBorders = rangeToCheck.Borders;

            newAdditionalFieldAttributes.LeftBorderThickness = GetBorderWidth(rangeBorders[Excel.XlBordersIndex.xlEdgeLeft]);
            newAdditionalFieldAttributes.TopBorderThickness = GetBorderWidth(rangeBorders[Excel.XlBordersIndex.xlEdgeTop]);
            newAdditionalFieldAttributes.RightBorderThickness = GetBorderWidth(rangeBorders[Excel.XlBordersIndex.xlEdgeRight]);
            newAdditionalFieldAttributes.BottomBorderThickness = GetBorderWidth(rangeBorders[Excel.XlBordersIndex.xlEdgeBottom]);

            // The borders collection is released only after all four edges have been read from it.
            Marshal.FinalReleaseComObject(rangeBorders);

            //HTMLFONT  Assume all cells have the same font
            Excel.Font rangeFont = rangeIn.Font;

            newAdditionalFieldAttributes.FontName = rangeFont.Name;
            newAdditionalFieldAttributes.FontBackground = rangeFont.Background == System.DBNull.Value
                            ? -4105 //Excel automatic background
                            : (int)rangeFont.Background;
            // Font size is rounded, while the positions above are truncated by the int cast.
            newAdditionalFieldAttributes.FontSize = (int)Math.Round(rangeFont.Size * MM_POINT_SCALE);
            newAdditionalFieldAttributes.FontBold = rangeFont.Bold;
            newAdditionalFieldAttributes.FontItalic = rangeFont.Italic;

            newAdditionalFieldAttributes.ABEDatasheet = ABEDatasheetRef.ABEDatasheet;

            rangeToCheck = null;
            Marshal.FinalReleaseComObject(rangeFont);

            return newAdditionalFieldAttributes;
        }
	}
}
