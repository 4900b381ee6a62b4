using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin.TemplateGenerator
{
    /// <summary>
    /// The list order is the print order: each field after the first is placed at the end of the
    /// one before it, and the first field's text decides general alignment.
    /// </summary>
    public class TextFields : List<TextField>
    {
        //Text Fields are field objects that contain text - objects that are printed on the document except fill-in expressions which are not handled by the wizard.
        //So, Text Fields encapsulate title fields, header fields, parent child fields, and published display name fields.

        //PIXELS_POINTS_CONVERSION - The .net measurements are in pixels, while the template workbooks are in points which are 3/4 of a pixel, thus conversion is needed
        public const double PIXELS_POINTS_CONVERSION = 0.75;

        //WORKBENCH_FONT_SIZE_COMPENSATION - Fonts are slightly larger in the in workbooks (template's workbooks) than on the system that runs the addin, thus,
        //conversion is needed. The measurements that are used in calculations and estimations pertain to the system that runs the addin, but, when fields are written to
        //a template's workbook, the fonts are magnified.
        public const double WORKBENCH_FONT_SIZE_COMPENSATION = 1.04;

        public double TotalWidth { get; set; } //ALl fields are to be printed in the same row, thats why we keep track of the total width of the fields when added together in point units.


        public TextFields()
        {
            TotalWidth = 0;
        }

        //Calculate the text's width on a system that will run the addin. This calculation is then used to position the fields within a workbook cell. The target workbook's fonts
        //are magnified, so the font sizes are adjusted for that once the text is measured.
        public void SetTextWidths()
        {
            // The total is rebuilt from scratch on each call. SIZE is scaled here as well, so
            // calling this twice would scale the font sizes twice.
            TotalWidth = 0;
            foreach (TextField textField in this)
            {
                // The size is cut to a whole number before measuring, so 10.5 is measured as 10.
                // The measurement uses the screen size, and the workbook compensation is applied
                // only after measuring.
                using (var font = new System.Drawing.Font(textField.FontName, (int)textField.SIZE,
                    ((textField.IsBold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular) | (textField.IsItalic ? System.Drawing.FontStyle.Italic : System.Drawing.FontStyle.Regular))))
                {
                    System.Drawing.CharacterRange[] characterRanges = { new System.Drawing.CharacterRange(0, textField.Text.Length) };
                    System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
                    stringFormat.SetMeasurableCharacterRanges(characterRanges);
                    // A 1x1 bitmap only provides a Graphics for measuring. The 1920x1080 layout
                    // box is meant to be wide enough that the text does not wrap.
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(1,1);
                    System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);
                    System.Drawing.RectangleF rectF1 = g.MeasureCharacterRanges(textField.Text, font, new System.Drawing.RectangleF(0.0F, 0.0F, 1920.0F,
                        1080.0F), stringFormat)[0].GetBounds(g);
                    // Both sizes are converted to points here. Example: 100 pixels gives 75
                    // points.
                    textField.TextWidth = rectF1.Width * PIXELS_POINTS_CONVERSION;
                    textField.TextHeight = rectF1.Height * PIXELS_POINTS_CONVERSION;

                    if (!textField.IsSubScript && !textField.IsSuperScript)
                    {
                        // Normal text counts its full width toward TotalWidth, while super and
                        // subscript text counts only its reduced width.
                        textField.SIZE *= WORKBENCH_FONT_SIZE_COMPENSATION;
                        TotalWidth += textField.TextWidth;
                    }
                    else
                    {
                        //The font size for super/subscripted fields is 0.6 of the font size.
                        var iSubFontSize = (int)Math.Round(0.6 * textField.SIZE);
                        // The smaller font is measured on the same Graphics and StringFormat. The
                        // full-size measurement is kept in TextWidth and TextHeight, because
                        // AdjustForEffects needs it.
                        using (var font2 = new System.Drawing.Font(textField.FontName, iSubFontSize,
                            ((textField.IsBold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular) |
                            (textField.IsItalic ? System.Drawing.FontStyle.Italic : System.Drawing.FontStyle.Regular))))
                        {
                            System.Drawing.RectangleF rectF2 = g.MeasureCharacterRanges(textField.Text, font2, new System.Drawing.RectangleF(0.0F, 0.0F, 1920.0F,
                                1080.0F), stringFormat)[0].GetBounds(g);
                            textField.SuperSubScriptTextWidth = rectF2.Width * PIXELS_POINTS_CONVERSION;
                            textField.SuperSubScriptTextHeight = rectF2.Height * PIXELS_POINTS_CONVERSION;
                        }
                        // The stored size is the rounded reduced size times 1.04. Example: SIZE 10
                        // gives 6, which becomes 6.24.
                        textField.SIZE = iSubFontSize * WORKBENCH_FONT_SIZE_COMPENSATION;
                        TotalWidth += textField.SuperSubScriptTextWidth;
                    }
                    g.Dispose();
                    bitmap.Dispose();
                    stringFormat.Dispose();
                }
            }
        }
        //CalculateXYPositions() - Given a Range (template's workbook cell) and a list of text fields, calculate their relative x and y positions and store them in the text fields.
        public void CalculateXYPositions(Microsoft.Office.Interop.Excel.Range rngCell, ref bool bNoLeft, ref bool bNoRight, ref int nLastCenterdCell, ref bool bFirstCellInSelection, 
            int nNumberOfLines, int nLineNumber)
        {
            int nOrientation = 0;
            double dblWidth = 0, dblHeight = 0, dblXCur = 0, dblYCur = 0, dblX = 0, dblY = 0, dblPrevTextWidth = 0;
            bool bPrevIsSuperScript = false, bPrevIsSubScript = false;
            int nFieldCount = 0;

            foreach (TextField textField in this)
            {
                nFieldCount++;

                var sngTextWidth = textField.TextWidth;
                var sngTextHeight = textField.TextHeight;
                var bIsSuperScript = textField.IsSuperScript;
                var bIsSubScript = textField.IsSubScript;

                if (bIsSuperScript || bIsSubScript)
                {
                    sngTextWidth = textField.SuperSubScriptTextWidth;
                    sngTextHeight = textField.SuperSubScriptTextHeight;
                }
                //Set the cell's text position
                if (nFieldCount == 1)
                {
                    // Alignment uses the width of the whole row of fields, not just the first one,
                    // because all fields are written in the same call and share one starting
                    // point.
                    dblWidth = TotalWidth;
                    dblHeight = bIsSuperScript || bIsSubScript ? textField.SuperSubScriptTextHeight : textField.TextHeight;

                    //Set the orientation for the whole selection, as we are printing the fields
                    //in the same call to the workbook the orientation belongs to the range and not the field
                    this.SetOrientation(rngCell.Orientation, out nOrientation);

                    // This correction uses the width and height before rotation. It must be worked
                    // out before RotateText replaces those values with their rotated extents.
                    AdjustCursorPosition(nOrientation, dblWidth, dblHeight, out double dHCursorAdjust, out double dVCursorAdjust);
                    //The orientation was set for text printed left to right, then we rotate the text
                    RotateText(nOrientation, ref dblWidth, ref dblHeight);
                    
                    int lHorizontalAlignment = (int)rngCell.HorizontalAlignment;
                    int lVerticalAlignment = (int)rngCell.VerticalAlignment;
                    //Columns can be merged (the columns don't have to be contiguous and
                    //are not in the same Range after the merge). In that case we need to 
                    //work with the merged area of the range object.
                    if (rngCell.MergeCells)
                        rngCell = rngCell.MergeArea;

                    // The horizontal and vertical starting points both use the rotated width and
                    // height.
                    dblX = GetStartingHorizontalPosition(rngCell, lHorizontalAlignment, dblWidth, ref bNoRight, ref bNoLeft, ref nLastCenterdCell, ref bFirstCellInSelection)
                        + dHCursorAdjust;
                    dblY = GetStartingVerticalPosition(rngCell, lVerticalAlignment, dblHeight) + dVCursorAdjust;
                    // With a single line no extra offset is needed. nLineNumber counts from 1.
                    if(nNumberOfLines > 1)
                    {
                        AdjustForNumberOfLines(ref dblX, ref dblY, dblWidth, dblHeight, rngCell, nNumberOfLines, nLineNumber);
                    }
                    dblXCur = dblX;
                    dblYCur = dblY;
                }
                else
                {
                    // Later fields reuse the orientation that the first field found for the cell,
                    // so a list whose first field was skipped would leave the angle at zero.
                    var dblRad = nOrientation * Math.PI / 180;

                    // dblXCur and dblYCur carry the base point from field to field, and
                    // CalculateXYPosition moves them along by the previous field's width.
                    CalculateXYPosition(out dblX, out dblY, dblRad, bPrevIsSuperScript, bPrevIsSubScript, dblPrevTextWidth, textField, ref dblXCur, ref dblYCur);
                }

                // For a super or subscript field the stored previous width is its reduced width,
                // so the next field starts right after the smaller text.
                dblPrevTextWidth = sngTextWidth;


                textField.XPos = dblX;
                textField.YPos = dblY;
                // Example: 90 degrees is stored as 900.
                textField.WindowsOrientation = (short)(nOrientation * 10); // The field attribute value for orientation is in windows format (ten times greater)

                bPrevIsSuperScript = bIsSuperScript;
                bPrevIsSubScript = bIsSubScript;
            }
        }
        //Give the previous text's (field's) attributes and the current text's (field's) attributes, find the x and y position for the current text.     
        private void CalculateXYPosition(out double lXPosition, out double lYPosition, double dblRad, bool bPrevFieldSuperScript, bool bPrevFieldSubScript,
            double sngPrevFieldWidth, TextField objTextField, ref double sngBaseXPosition, ref double sngBaseYPosition)
        {
            var bThisFieldSuperScript = objTextField.IsSuperScript;
            var bThisFieldSubScript = objTextField.IsSubScript;

            lYPosition = sngBaseYPosition;
            lXPosition = sngBaseXPosition;

            // Step along the text direction by the previous width. Y goes down the sheet, so the
            // sine is subtracted. At 90 degrees and a width of 40 points, X stays the same and Y
            // rises by 40.
            lXPosition = lXPosition + (sngPrevFieldWidth * Math.Cos(dblRad));
            lYPosition = lYPosition - (sngPrevFieldWidth * Math.Sin(dblRad));
            // The base moves before any offset for this field is applied, so a super or subscript
            // offset never builds up into the next field's base.
            sngBaseYPosition = lYPosition; // maintain base position
            sngBaseXPosition = lXPosition;

            // A field that is neither superscript nor subscript falls through both branches and
            // keeps the stepped base position with no offset.
            if (bThisFieldSuperScript)
            {
                var dYSupSubOffset = AdjustForEffects(objTextField);

                if (bPrevFieldSuperScript)
                {
                    //The previous field is superscripted too.
                    //In an Excel workbook range the position of the superscripted text is the position of its bottom.
                    //Thus two successive superscripted fields have the same bottom position.
                    dYSupSubOffset = 0; ;   //A further adjustment no longer needed
                }
                else if (bPrevFieldSubScript)
                {
                    //The previous field is subscripted, but this one is superscripted
                    //In order that the new field superscript is above the subscript (because the subscript bottom is lower than the superscript bottom)
                    //we raise the superscripted field base's position by adding the dYSupSubOffset.
                    lYPosition = sngBaseYPosition - dYSupSubOffset;
                }
                else
                {
                    //The previous field is neither superscripted nor subscripted
                    //We need to calculate the correct new base position
                    sngBaseYPosition = lYPosition;
                    sngBaseXPosition = lXPosition;

                    //When the orientation is zero and the next position is below the previous, the superscripted field should be positioned above the baseline
                    //expected position of the first letter - the dYSupSubOffset is used for that.
                    lYPosition = lYPosition - (dYSupSubOffset * Math.Cos(dblRad));
                    lXPosition = lXPosition - (dYSupSubOffset * Math.Sin(dblRad));

                    //We adjust the cells x and y positions so the superscript appears up to the right, 
                    //when the orientation is zero.
                    //In this case the base x stays the same because of the cos(0) = 1 while the sin(0) = 0, and lXPosition = lXPosition - 0, while lYPosition lowers as 
                    //lYPosition = lYPosition - dYSupSubOffset.
                }
                return;
            }
            //If this is a subscript - 
            if (bThisFieldSubScript)
            {
                var dYSupSubOffset = AdjustForEffects(objTextField);

                if (bPrevFieldSubScript)
                {
                    //The previous field is subscripted too. 
                    //We need to make no position adjustments. The two subscripted fields would have the same bottom position. 
                    dYSupSubOffset = 0;   //No adjustments are needed
                }
                else if (bPrevFieldSuperScript)
                {
                    //The previous field is superscripted, but this one is a subscript
                    //In order that the new field subscript is below the superscript (because the subscript bottom is lower than the superscript bottom)
                    //we lower the subscripted field base's position by subtracting the dYSupSubOffset.
                    lYPosition = sngBaseYPosition - dYSupSubOffset;
                }
                else
                {
                    //The previous field is neither subscripted nor superscripted
                    //We need to calculate the correct new base position
                    sngBaseYPosition = lYPosition;
                    sngBaseXPosition = lXPosition;

                    //When the orientation is zero and the next position is below the previous, the subscripted field should be positioned below the baseline bottom position - 
                    //the dYSupSubOffset is used for that.
                    lYPosition = lYPosition - (dYSupSubOffset * Math.Cos(dblRad));
                    lXPosition = lXPosition - (dYSupSubOffset * Math.Sin(dblRad));

                    //We adjust the cells x and y positions so the subscript appears down and to the right
                    //when the orientation is zero.
                    //In this case the base x stays the same because of the cos(0) = 1 while the sin(0) = 0, lXPosition = lXPosition - 0, while lYPosition lowers as 
                    //lYPosition = lYPosition - dYSupSubOffset.
                }
                return;
            }
        }

        //AdjustForEffects() - calculate the y position offset for sub and super scripted fields.
        //The adjustment needed is different for super and subscripted fields as the measurements are calculated for normally printed fields and
        //not for the super or subscripted - the bottoms of the fields are different.
        private double AdjustForEffects(TextField objTextField)
        {
            double sngAdjustSupSub = 0;

            if(objTextField.IsSuperScript)
            {
                //In super or subscripted cases, the field would print as follows
                //TEST TEST
                //yyyyyyy yyyyyyy
                //         xxxxxxx
                //In a workbook cell, the super and subscript y position is relative to it's bottom. The origin of the two lines (in the above example) is
                //the bottom of their first letter (e of TEST). The problem is that after conversion from a screen font size to a workbook font size, the font 
                //increases slightly as a result and the distance between the two lines (and the baseline textfield's bottom positions) is widened, thus
                //the two lines with have different bottom positions (their tails align). That's why in this case an adjustment is necessary.
                sngAdjustSupSub = objTextField.TextHeight + (objTextField.SIZE / 4) - objTextField.SuperSubScriptTextHeight;
            }
            else if(objTextField.IsSubScript)
            {
                //In the case of a subscripted field, e.g.
                //TEST TEST
                //        xxxxxxx
                //yyyyyyy yyyyyyy
                //we need an adjustment if the first field is subscripted, in order for a second subscripted field to align with the first
                sngAdjustSupSub = -(objTextField.SIZE / 4);
            }
            return sngAdjustSupSub;
        }
        
        //GetStartingHorizontalPosition() - given the target workbook's range dimensions and the text width, figure out where the text should start printing.
        //The text can be printed as left, right, centered or centered across a selection.
        private double GetStartingHorizontalPosition(Microsoft.Office.Interop.Excel.Range range, int alignment, double sngTextWidth, ref bool bNoRight, ref bool bNoLeft,
            ref int nLastCenterdCell, ref bool bFirstCellInSelection)
        {
            double dblLeft;
            var dblMinWidth = 1.5;
            bNoRight = bNoLeft = false;

            //The doubt is as to whether the text is a description or a programName or a version or id number. If the text in the first field is numerical, we assume
            //that it is an id number (or version number).
            if (alignment == 1) //If alignment is general, determine whether the contents are numerical. If so, right align, otherwise left align.
                alignment = Regex.IsMatch(this[0].Text, "\\A-?\\d+(\\.?\\d+)?\\Z") ? -4152 : -4131;

            switch (alignment)
            {
                case -4152: //RIGHT align text

                    // The text's right edge is pulled 1.5 points in from the cell's right edge. If
                    // the text is wider than the cell, it spills out to the left, and bNoLeft
                    // flags that.
                    dblLeft = range.Left + range.Width + ((sngTextWidth + dblMinWidth) * -1);
                    if (sngTextWidth > range.Width)
                    {
                        bNoLeft = true;
                    }
                    break;

                case -4131:  //LEFT align text

                    dblLeft = range.Left + dblMinWidth;
                    if (sngTextWidth > range.Width)
                    {
                        bNoRight = true;
                    }
                    break;

                case -4108:  //centered text

                    // When the text is wider than the cell, the start point falls left of the
                    // cell, and both sides are flagged.
                    dblLeft = range.Left + ((range.Width - sngTextWidth) * 0.5);
                    if (sngTextWidth > range.Width)
                    {
                        bNoLeft = true;
                        bNoRight = true;
                    }
                    break;

                case 7:  //text centered across selection

                    double dSelectionWidth = range.Width;
                    Range rngNext = range.Next;
                    //Widen the selection by the following empty cells that are centered across the selection
                    while  ((XlHAlign)rngNext.HorizontalAlignment == XlHAlign.xlHAlignCenterAcrossSelection && string.IsNullOrEmpty((string)rngNext.Text))
                    {
                        dSelectionWidth += rngNext.Width;

                        nLastCenterdCell = rngNext.Column;

                        rngNext = rngNext.Next;
                    }
                    bFirstCellInSelection = true;

                    dblLeft = range.Left + ((dSelectionWidth - sngTextWidth) * 0.5);
                    if (sngTextWidth > dSelectionWidth)
                        bNoRight = bNoLeft = true;
                    break;

                default:

                    dblLeft = range.Left + dblMinWidth;
                    if (sngTextWidth > range.Width)
                    {
                        bNoRight = true;
                    }
                    break;
            }

            return dblLeft;
        }

        //GetStartingVerticalPosition - get starting y position
        private double GetStartingVerticalPosition(Microsoft.Office.Interop.Excel.Range range, int alignment, double sngTextHeight)
        {
            double dblTop = 0, dblMinHeight = PIXELS_POINTS_CONVERSION;

            switch (alignment)
            {
                case (int)XlVAlign.xlVAlignTop: //Font is top aligned
                    
                    // Y is the bottom of the text, so top alignment adds the text height, plus
                    // 0.75 points of padding.
                    dblTop = range.Top + sngTextHeight + dblMinHeight;
                    break;

                case (int)XlVAlign.xlVAlignCenter: //Center alignment
                    
                    // Y is the bottom of the text, so the text's bottom sits half its height below
                    // the cell's middle.
                    dblTop = range.Top + ((range.Height + sngTextHeight) * 0.5);
                    break;

                default:
                    
                    // Bottom and any other vertical alignment put the text bottom 0.75 points
                    // above the cell's bottom edge.
                    dblTop = range.Top + range.Height - dblMinHeight;
                    break;
            }
            return dblTop;
        }
        //SetOrientation() - convert the orientation of the workbook's cell to degrees; the cell holds either degrees or one of
        //the spreadsheet's orientation constants
        private void SetOrientation(int iOrientation, out int lOrientation)
        {
            lOrientation = iOrientation;
            switch (iOrientation)
            {
                case -4128: //xlHorizontal
                case -4171: //xlUpward
                case -4170: //xlDownward
                case -4166: //xlVertical
                    switch (iOrientation)
                    {
                        case -4128:
                            //horizontal text
                            lOrientation = 0;
                            break;

                        case -4170:
                            //text reads downward
                            lOrientation = 270;
                            break;

                        case -4171:
                            //text reads upward
                            lOrientation = 90;
                            break;

                        case -4166:
                            //stacked vertical text
                            lOrientation = 0;
                            break;
                    }
                    break;

                default:
                    lOrientation = iOrientation;

                    //Ensure positive orientation
                    if (lOrientation < 0)
                        lOrientation = 360 + lOrientation;
                    break;
            }
        }
        //AdjustForNumberOfLines() - If the text is to appear on more than one lines, some attributes need to be adjusted
        //(e.g if the text is down type orientation, the lines will be positioned to the left or right, rather then up and down, like for a 
        //horizontally oriented text).
        private void AdjustForNumberOfLines(ref double lXPosition, ref double lYPosition, double dTextWidth, double dTextHeight, 
            Microsoft.Office.Interop.Excel.Range range, int iNumberOfLines, int iLineNumber)
        {
            int nDir;
            // This switch reads the cell's constant values, not degrees. A cell rotated by a set
            // number of degrees matches no case here, so its position does not change.
            switch (range.Orientation)
            {
                case -4166: //xlVertical
                case -4128: //xlHorizontal
                    switch(range.VerticalAlignment)
                    {
                        case (int)XlVAlign.xlVAlignTop: //xltop:
                            // Top alignment moves each line down by one line height for every line
                            // above it. Example: line 3 of 3 moves down 2 heights.
                            lYPosition += dTextHeight * (iLineNumber - 1);
                            break;

                        case (int)XlVAlign.xlVAlignBottom: //xlBottom:
                            lYPosition -= dTextHeight * (iNumberOfLines - iLineNumber);
                            break;

                        case (int)XlVAlign.xlVAlignCenter: //xlCenter:
                            // With an odd number of lines, the middle line stays on the centered
                            // position. Example: line 2 of 3.
                            if (iNumberOfLines % 2 != 0 && (int)((iNumberOfLines + 1) * 0.5) == iLineNumber)
                                // Line positioned at center - no change
                                break;
                            nDir = iLineNumber > iNumberOfLines * 0.5 ? 1 : -1;
                            if (iNumberOfLines % 2 == 0)
                            {
                                // With an even number of lines, the center falls between two
                                // lines, so each line is half a height away plus whole heights.
                                // Example: with 4 lines, line 1 moves -1.5 heights and line 4
                                // moves +1.5 heights.
                                lYPosition += nDir * (dTextHeight * 0.5 + (iLineNumber > iNumberOfLines/2 ? iLineNumber - (iNumberOfLines/2) - 1 : 
                                    (iNumberOfLines/2) - iLineNumber) * dTextHeight);
                            }
                            else
                            {
                                lYPosition += nDir * ((iLineNumber > (iNumberOfLines + 1) /2 ? iLineNumber - ((iNumberOfLines + 1) /2 ) : 
                                    ((iNumberOfLines + 1) /2 ) - iLineNumber) * dTextHeight);
                            }
                            
                            break;
                    }
                    break;

                case -4171: //xlUpward:
                case -4170: //xlDownward:
                    // Lines of upward or downward text are spread across X, and the step direction
                    // is flipped between the two branches.
                    if ((bool)(range.Orientation == -4171)) //xlUpward
                    {
                        nDir = iLineNumber > iNumberOfLines * 0.5 ? 1 : -1;
                    }
                    else
                        //Decreasing lXPosition
                        nDir = iLineNumber > iNumberOfLines  * 0.5 ? -1 : 1;

                    var horizontalAlignment = range.HorizontalAlignment;
                    if (horizontalAlignment != null)
                    {
                        switch ((int)horizontalAlignment)
                        {
                            case -4152: //xlRight:
                                lXPosition -= dTextWidth * (iNumberOfLines - iLineNumber);
                                break;

                            case -4131: //xlLeft:
                                lXPosition += dTextWidth * (iLineNumber - 1);
                                break;

                            case -4108: //xlCenter:
                                if (iNumberOfLines % 2 != 0 && (int)((iNumberOfLines + 1) * 0.5) == iLineNumber)
                                    // Line positioned at center - no change
                                    break;
                                if (iNumberOfLines % 2 == 0)
                                {
                                    lXPosition += nDir * (dTextWidth * 0.5 + (iLineNumber > iNumberOfLines/2 ? iLineNumber - (iNumberOfLines/2) - 1 : 
                                        (iNumberOfLines/2) - iLineNumber) * dTextWidth);
                                }
                                else
                                {
                                    lXPosition += nDir * ((iLineNumber > (iNumberOfLines + 1) /2 ? iLineNumber - ((iNumberOfLines + 1) /2 ) : 
                                        ((iNumberOfLines + 1) /2 ) - iLineNumber) * dTextWidth);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        //Move the screen cursor so that the text won't overlap the cell borders and won't print on the wrong cell. 
        private void AdjustCursorPosition(int orientation, double width, double height, out double dHCursorAdjust, out double dVCursorAdjust)
        {
            dHCursorAdjust = 0;
            dVCursorAdjust = 0;
            //Orthogonally rotated text -
            if (orientation > 0 && orientation <= 90)
            {
                //shift the screen cursor right, so that text doesn't overlap the cell borders and doesn't print out in the wrong cell. The Cos is not used 
                //because the calculations are for rotated text, not the original, otherwise Cos would have been used
                dHCursorAdjust = height * Math.Sin((orientation * Math.PI) / 180);
            }
            // For 270–359 degrees, the sine is negative, so the result moves Y up by width times
            // sine. Example: at 270 degrees and a width of 40, Y moves by -40.
            if (orientation < 360 && orientation >= 270)
            {
                //shift the screen cursor down
                dVCursorAdjust = width * Math.Sin((orientation * Math.PI) / 180);
            }
        }
        //Calculate the new x and y since the text is rotated by a random degree, we project where the x,y will be in relations to another x, y that is
        //on a horizontal line. Ortogonal projection.
        private void RotateText(int orientation, ref double x, ref double y)
        {
            var dblRads = (orientation * Math.PI) / 180;
            var rotatedX = Math.Abs(x * Math.Cos(dblRads)) + Math.Abs(y * Math.Sin(dblRads));
            var rotatedY = Math.Abs(x * Math.Sin(dblRads)) + Math.Abs(y * Math.Cos(dblRads));
            // The extents are those of the rotated text's bounding box, positive for any angle.
            // Example: a width of 40 and a height of 10 at 90 degrees become 10 and 40.
            x = Math.Abs(rotatedX);
            y = Math.Abs(rotatedY);
        }

    }
}
