/*
 * Turns the borders of Excel cell ranges into scaled line records and checks that workbook names
 * agree with the datasheet's field keys. AddLinesForRange reads the four outer edges of a range,
 * or of its whole merge area. It turns each visible edge into a Line with a weight code from
 * GetBorderWeight, the edge colour, and start and end points scaled by MM_POINT_SCALE, and appends
 * it to the caller's collection. GetBorderWidth maps the same Excel weights to a scaled integer
 * width instead. VerifyExcelNamesMatchABEDatasheetNames compares workbook names beginning with
 * "Field" against the datasheet keys and logs names missing on either side.
 */
#define TRACE

using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using AZCDataModelSvcs;
using Point = System.Drawing.Point;
using Logger = ABEDefinerAddin.ILogger;
using LogLevel = ABEDefinerAddin.LogLevel;

namespace ABEDefinerAddin.TemplateGenerator
{
    public partial class Generator
    {
        #region Types

        /// <summary>
        /// Really just a collection of lines, but we subclass it for usability
        /// reasons and to hide type declarations.
        /// </summary>
        class LinesCollection : List<Line>
        {
        }

        #endregion

        /// <summary>
        /// Maps an Excel border weight to a width in points (hairline 0.5, thin 1.5, medium 2.5,
        /// thick 3.5), scales it by MM_POINT_SCALE and rounds to an int; any other weight gives 0.
        /// Math.Round rounds halves to even, so with a scale of 1 a hairline gives 0, a thin border
        /// 2 and a medium one 2.
        /// </summary>
        int GetBorderWidth(Border border)
        {
            double pWidth = 0d;

            switch ((XlBorderWeight) border.Weight)
            {
                case XlBorderWeight.xlMedium:
                    pWidth = 2.50d;
                    break;
                case XlBorderWeight.xlThick:
                    pWidth = 3.50d;
                    break;
                case XlBorderWeight.xlHairline:
                    pWidth = 0.50d;
                    break;
                case XlBorderWeight.xlThin:
                    pWidth = 1.50d;
                    break;
                default:
                    pWidth = 0.0d;
                    break;
            }

            return (int) Math.Round(pWidth * MM_POINT_SCALE);
        }

        /// <summary>
        /// Adds a line for each edge of the range that has a visible border.
        /// </summary>
        /// <param name="range"></param>
        void AddLinesForRange(double MM_POINT_SCALE, AZCPage mobjCurrentPage, global::ABEDefinerAddin.TemplateGenerator.LinesCollection allLines,
                Range range)
        {
            //mixed merge state, don't bother
            if (DBNull.Value.Equals(range.MergeCells))
                return;

            //for merging cells, regardless of how many cells, excel returns only the first cell.
            if (range.MergeCells == true)
                range = range.MergeArea;

            // Only the range's outer edges are read, so inner cell borders produce no lines.
            // Coordinates are the range's Left, Top, Width and Height multiplied by MM_POINT_SCALE
            // and cast to int, which truncates: with Left 10.7, Width 20 and a scale of 2, the top
            // edge runs from X 21 to X 61.
            Borders borders = range.Borders;


            Border border = borders[XlBordersIndex.xlEdgeTop];

            //make sure it is not the default line type
            if (((int)border.LineStyle) != -4142)
            {
                // Top edge: a horizontal line at Top from the left side to the right side; end.Y
                // is copied from start.Y after construction. The stored weight is
                // GetBorderWeight's code, not GetBorderWidth's scaled width.
                Line line = new Line
                {
                    borderWeight = GetBorderWeight((XlBorderWeight)border.Weight),
                    color = (uint)border.Color,
                    start = new Point() { X = (int)(range.Left * MM_POINT_SCALE), Y = (int)(range.Top * MM_POINT_SCALE) },
                    end = new Point() { X = (int)((range.Left + range.Width) * MM_POINT_SCALE) }
                };
                line.end.Y = line.start.Y;
                allLines.Add(line);
            }
            // Each Border is released right after it is read, before the variable is reused for
            // the next edge; the Borders collection is released last, after all four edges.
            Marshal.FinalReleaseComObject(border);

            border = borders[XlBordersIndex.xlEdgeLeft];
            if (((int)border.LineStyle) != -4142)
            {
                // Left edge: a vertical line at Left, from Top down to Top plus Height.
                Line line = new Line
                {
                    borderWeight = GetBorderWeight((XlBorderWeight)border.Weight),
                    color = (uint)border.Color,
                    start = new Point() { X = (int)(range.Left * MM_POINT_SCALE), Y = (int)(range.Top * MM_POINT_SCALE) }
                };
                line.end.X = line.start.X;
                line.end.Y = (int)((range.Top + range.Height) * MM_POINT_SCALE);
                allLines.Add(line);
            }
            Marshal.FinalReleaseComObject(border);

            border = borders[XlBordersIndex.xlEdgeRight];
            if (((int)border.LineStyle) != -4142)
            {
                // Right edge: the same vertical span, placed at Left plus Width.
                Line line = new Line
                {
                    borderWeight = GetBorderWeight((XlBorderWeight)border.Weight),
                    color = (uint)border.Color,
                    start = new Point() { X = (int)((range.Left + range.Width) * MM_POINT_SCALE), Y = (int)(range.Top * MM_POINT_SCALE) }
                };
                line.end.X = line.start.X;
                line.end.Y = (int)((range.Top + range.Height) * MM_POINT_SCALE);
                allLines.Add(line);
            }
            Marshal.FinalReleaseComObject(border);

            border = borders[XlBordersIndex.xlEdgeBottom];
            if (((int)border.LineStyle) != -4142)
            {
                // Bottom edge: a horizontal line at Top plus Height, spanning the full width.
                Line line = new Line
                {
                    borderWeight = GetBorderWeight((XlBorderWeight)border.Weight),
                    color = (uint)border.Color,
                    start = new Point() { X = (int)(range.Left * MM_POINT_SCALE), Y = (int)((range.Top + range.Height) * MM_POINT_SCALE) }
                };
                line.end.X = (int)((range.Left + range.Width) * MM_POINT_SCALE);
                line.end.Y = line.start.Y;
                allLines.Add(line);
            }
            Marshal.FinalReleaseComObject(border);

            Marshal.FinalReleaseComObject(borders);
        }


        /// <summary>
        /// Verify all Excel Names match the Field or Section names in the Datasheet.
        /// </summary>
        IEnumerable<string> VerifyExcelNamesMatchABEDatasheetNames(Application excelApplication)
        {
            // Holds workbook names starting with "Field"; as a set it keeps each name once.
            HashSet<string> excelRangeNamesHashSet = new HashSet<string>();

            // Needs an active workbook. The Names collection is indexed from 1, so the loop runs
            // from 1 to Count.
            Names excelNamesCollection = excelApplication.ActiveWorkbook.Names;
            for (int i = 1; i <= excelNamesCollection.Count; i++)
            {
                Name name = excelNamesCollection.Item(i);
                if (name.Name.IndexOf("Field") == 0)
                {
                    excelRangeNamesHashSet.Add(name.Name);
                }
                // Each Name is released once its text is read, whether or not it matched.
                Marshal.FinalReleaseComObject(name);
            }

            // Datasheet keys are not filtered by the "Field" prefix, so any key without it is
            // reported as missing from Excel.
            HashSet<string> abeDatasheetFieldsHashSet = new HashSet<string>(ABEDatasheetRef.ABEDatasheet.Fields.Keys);

            // intersection holds the Excel names found in the sheet.
            var intersection = excelRangeNamesHashSet.Intersect(abeDatasheetFieldsHashSet);

            // Log checks for both directions.
            if (intersection.LongCount() != excelRangeNamesHashSet.LongCount())
            {
                // Example: Excel names {FieldA, FieldB} and datasheet keys {FieldA, FieldC} give
                // the intersection {FieldA}; FieldB is logged here and FieldC by the next check.
                Logger.WriteLine(LogLevel.ERROR, $"Metadata discrepancy: Excel range names defined, but not as field names : {string.Join(",", excelRangeNamesHashSet.Except(intersection).ToArray())}");
            }

            if (intersection.LongCount() != abeDatasheetFieldsHashSet.LongCount())
            {
                Logger.WriteLine(LogLevel.ERROR, $"Metadata discrepancy: Field names defined but not as Excel range names: {string.Join(",", abeDatasheetFieldsHashSet.Except(intersection).ToArray())}");
            }

            Marshal.FinalReleaseComObject(excelNamesCollection);

            // Intersect is deferred, so the returned sequence is recomputed from the two sets each
            // time it is enumerated; the count checks above each enumerate it as well.
            return intersection;
        }


        /// <summary>
        /// Get the border weight.
        /// </summary>
        /// <param name="xlBorderWeight"></param>
        /// <returns></returns>
        short GetBorderWeight(XlBorderWeight xlBorderWeight)
        {
            short pWeight = 0;
            // Gives an ordered weight code: hairline 1, thin 3, medium 5, thick 7. Any other
            // weight falls back to 1, the same as hairline, whereas GetBorderWidth returns 0 for
            // those.
            switch (xlBorderWeight)
            {
                case XlBorderWeight.xlHairline:
                    pWeight = 1;
                    break;
                case XlBorderWeight.xlMedium:
                    pWeight = 5;
                    break;
                case XlBorderWeight.xlThick:
                    pWeight = 7;
                    break;
                case XlBorderWeight.xlThin:
                    pWeight = 3;
                    break;
                default:
                    pWeight = 1; //default to hairline
                    break;
            }
            return pWeight;
        }
    }
}
