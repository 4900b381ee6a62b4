/*
 * Draws a check-box or radio-button field as Office shapes over a named Excel range. Existing
 * shapes anchored in the range are deleted first. The range box is inset by the field's Offset and
 * optionally squared, and then one or two shapes are added for the field's Style. Each shape is
 * filled with the range's interior colour, outlined in the field's ForegroundColor, and named
 * after the range. Shapes are set to move and size with their cells.
 */
using System;
using ABEDefinerAddin.Events;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using MsoAutoShapeType = Microsoft.Office.Core.MsoAutoShapeType;
using MsoTriState = Microsoft.Office.Core.MsoTriState;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ExcelRangeGraphics
    {
        /// <summary>
        /// The range must have a defined name, because that name becomes the prefix of every shape
        /// name created here.
        /// </summary>
        public static void DrawShape(ABECheckRadioBase checkOrRadioButtonField, Range range)
        {
            string name = range.Name.Name;
            // Deleting first means a repeated call replaces the earlier drawing instead of
            // stacking new shapes on top of it.
            DeleteShapesInRange(range);
            Shapes shapes = range.Application.ActiveSheet.Shapes;
            float left = (float)range.Left;
            float top = (float)range.Top;
            float height = (float)range.Height;
            float width = (float)range.Width;
            // Example: a range at left 100, top 50, width 60, height 15 with Offset 3 gives a box
            // at 103, 53 of size 54 x 9. Max(2, …) stops a large Offset from producing a zero or
            // negative size: height 4 with Offset 3 becomes 2, not −2.
            left += checkOrRadioButtonField.Offset;
            top += checkOrRadioButtonField.Offset;
            height = System.Math.Max(2, height - checkOrRadioButtonField.Offset * 2);
            width = System.Math.Max(2, width - checkOrRadioButtonField.Offset * 2);

            // The smaller side wins and the box stays pinned at its top-left, so it is not
            // centred. For the 54 x 9 box this gives 9 x 9.
            if (checkOrRadioButtonField.KeepAspectRatio)
            {
                width = height = System.Math.Min(width, height);
            }

            Microsoft.Office.Interop.Excel.Shape field = null;

            switch (checkOrRadioButtonField.Style)
            {
                case ABECheckRadioBase.CheckBoxStyle.Circle:
                    field = shapes.AddShape(MsoAutoShapeType.msoShapeOval, left, top,
                                                         width, height);
                    break;

                case ABECheckRadioBase.CheckBoxStyle.Diamond:
                    field = shapes.AddShape(MsoAutoShapeType.msoShapeDiamond, left, top,
                                                         width, height);
                    break;

                case ABECheckRadioBase.CheckBoxStyle.Hexagon:
                    field = shapes.AddShape(MsoAutoShapeType.msoShapeHexagon, left, top,
                                                         width, height);
                    break;

                case ABECheckRadioBase.CheckBoxStyle.InvertedTriagle:
                    field = shapes.AddShape(MsoAutoShapeType.msoShapeIsoscelesTriangle,
                                                         left, top, width, height);
                    // A 180-degree turn makes the triangle point downward.
                    field.Rotation = 180;
                    break;
 
                case ABECheckRadioBase.CheckBoxStyle.Square:
                    field = shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top,
                                                         width, height);
                    break;

                case ABECheckRadioBase.CheckBoxStyle.SquareAndCircle:
                    // Draws a circle inset by one point on every side, followed by a rectangle on
                    // the full box. For a 9 x 9 box the circle is 7 x 7 at left + 1, top + 1. Both
                    // shapes are styled here and field stays null, so the shared styling block
                    // below is skipped.
                    var fieldCircle = shapes.AddShape(MsoAutoShapeType.msoShapeOval, left + 1,
                                                       top + 1, System.Math.Max(2,(width - 2)), System.Math.Max(2,(height - 2)));
                    if (fieldCircle != null)
                    {
                        fieldCircle.Name = name + "-C";
                        fieldCircle.Fill.Visible = MsoTriState.msoTrue;
                        fieldCircle.Fill.ForeColor.RGB = (int)range.Interior.Color;
                        fieldCircle.Line.ForeColor.RGB = checkOrRadioButtonField.ForegroundColor;
                        fieldCircle.Line.Weight = 0.75f;
                        fieldCircle.LockAspectRatio = MsoTriState.msoTrue;
                        fieldCircle.Placement = XlPlacement.xlMoveAndSize;
                    }

                    // Square outline (no fill) used for the "SquareAndCircle" check box/radio style.
                    var fieldRectangle = shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top,
                                                         width, height);
                    fieldRectangle.Name = name + "-R";
                    fieldRectangle.Fill.Visible = MsoTriState.msoFalse;
                    fieldRectangle.Fill.ForeColor.RGB = (int)range.Interior.Color;
                    fieldRectangle.Line.ForeColor.RGB = checkOrRadioButtonField.ForegroundColor;
                    fieldRectangle.Line.Weight = 0.75f;
                    fieldRectangle.LockAspectRatio = MsoTriState.msoTrue;
                    fieldRectangle.Placement = XlPlacement.xlMoveAndSize;

                    break;

                case ABECheckRadioBase.CheckBoxStyle.Triangle:
                    field = shapes.AddShape(MsoAutoShapeType.msoShapeIsoscelesTriangle, left, top,
                                                         width, height);
                    break;

                case ABECheckRadioBase.CheckBoxStyle.Underline:
                    // A horizontal line along the bottom edge of the box rather than a closed
                    // shape.
                    field = shapes.AddLine(left, top + height, left + width, top + height);
                    break;
            }

            // field is null for SquareAndCircle and for any Style without a case in the switch,
            // and no further styling happens then.
            if (field != null)
            {
                field.Fill.Visible = MsoTriState.msoTrue;
                field.Fill.ForeColor.RGB = (int)range.Interior.Color;
                field.Line.ForeColor.RGB = checkOrRadioButtonField.ForegroundColor;
                field.Line.Weight = 0.75f;
                // The name is the range name plus the field's style suffix, unlike the fixed "-C"
                // and "-R" suffixes used for the two-shape style.
                field.Name = name + checkOrRadioButtonField.GetStyleSuffix();
                field.LockAspectRatio = MsoTriState.msoTrue;
                // xlMoveAndSize makes the shape follow the cells when rows or columns are resized
                // or moved.
                field.Placement = XlPlacement.xlMoveAndSize;
            }
        }

        /// <summary>
        /// Removes every shape on the range's worksheet whose top-left cell lies inside the range.
        /// Intersect returns null when the two do not overlap. A shape that only overlaps the range
        /// from a cell above or to the left is kept.
        /// </summary>
        public static void DeleteShapesInRange(Range range)
        {
            Shapes shapesCol = range.Worksheet.Shapes;
            foreach (Microsoft.Office.Interop.Excel.Shape shape in shapesCol)
            {
                if (range.Application.Intersect(
                    shape.TopLeftCell, range) != null)
                {
                    shape.Delete();
                }
            }
        }
    }
}
