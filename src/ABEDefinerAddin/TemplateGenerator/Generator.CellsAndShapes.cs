#region

using System;
using System.Runtime.InteropServices;
using AZCDataModelSvcs;
using Microsoft.Office.Interop.Excel;
using Point = System.Drawing.Point;

#endregion

namespace ABEDefinerAddin.TemplateGenerator {
  public partial class Generator : IDisposable {
    /// <summary>Get the drawing paper size of a worksheet.</summary>
    /// <param name="ws">The worksheet to be queried.</param>
    /// <returns>A Point containing dimensions of the work sheet in tenths of a millimetre.</returns>
    private Point GetPageSize(Worksheet ws) {
      // All sizes are in tenths of a millimetre, e.g. Letter 215.9 mm x 279.4 mm gives 2159 x
      // 2794.
      var p = new Point();
      try {
        var ps = ws.PageSetup;
        switch (ps.PaperSize) {
          case XlPaperSize.xlPaperLetter:
          case XlPaperSize.xlPaperLetterSmall:
            p.X = 2159;
            p.Y = 2794;
            break;
          case XlPaperSize.xlPaperTabloid:
          case XlPaperSize.xlPaper11x17:
            p.X = 2794;
            p.Y = 4318;
            break;
          case XlPaperSize.xlPaperLedger:
            p.X = 4318;
            p.Y = 2794;
            break;
          case XlPaperSize.xlPaperLegal:
            p.X = 2159;
            p.Y = 3556;
            break;
          case XlPaperSize.xlPaperStatement:
            p.X = 1397;
            p.Y = 2159;
            break;
          case XlPaperSize.xlPaperExecutive:
            p.X = 1905;
            p.Y = 2667;
            break;
          case XlPaperSize.xlPaperA3:
            p.X = 2970;
            p.Y = 4200;
            break;
          case XlPaperSize.xlPaperA4:
          case XlPaperSize.xlPaperA4Small:
            p.X = 2100;
            p.Y = 2970;
            break;
          case XlPaperSize.xlPaperB4:
            p.X = 2500;
            p.Y = 3540;
            break;
          case XlPaperSize.xlPaperB5:
            p.X = 1820;
            p.Y = 2570;
            break;
          case XlPaperSize.xlPaperFolio:
            p.X = 2159;
            p.Y = 3302;
            break;
          case XlPaperSize.xlPaperQuarto:
            p.X = 2150;
            p.Y = 2750;
            break;
          case XlPaperSize.xlPaper10x14:
            p.X = 2540;
            p.Y = 3556;
            break;
          // Paper sizes not listed fall back to A4 portrait.
          default:
            p.X = 2100;
            p.Y = 2970;
            break;
        }

        // The table holds portrait sizes, so landscape swaps width and height, e.g. A4 becomes
        // 2970 x 2100.
        if (ps.Orientation == XlPageOrientation.xlLandscape) {
          var x = p.X;
          p.X = p.Y;
          p.Y = x;
        }
      }
      catch (System.Drawing.Printing.InvalidPrinterException) {
        throw;
      }
      catch {
        p.X = 2100;
        p.Y = 2970;
      }

      return p;
    }

    /// <summary>Get the zoom percent associated with a worksheet.</summary>
    /// <param name="worksheet">The worksheet to be queried.</param>
    /// <returns>The zoom percent, or 100 if percent can't be determined.</returns>
    private double GetZoomPercent(Worksheet worksheet) {
      var z = 100.0;
      try {
        var ps = worksheet.PageSetup;
        object vZoom = ps.Zoom;
        // Zoom comes back as a bool, not a number, when the sheet is set to fit to pages, so only
        // double or int results are returned directly.
        if (vZoom.GetType() != typeof(bool)) {
          if (vZoom.GetType() == typeof(double))
            return (double) vZoom;
          if (vZoom.GetType() == typeof(int))
            return (int) vZoom;
        }

        string s1, s2;
        // Each fit-to-pages value is kept as text so it can be restored afterwards; a bool result
        // is written back as #N/A.
        object fw = ps.FitToPagesWide;
        s1 = fw.GetType() != typeof(bool) ? fw.ToString()
          : "#N/A";
        object ft = ps.FitToPagesTall;
        s2 = ft.GetType() != typeof(bool) ? ft.ToString()
          : "#N/A";
        // Forcing fit-to-pages wide and tall to #N/A through the Excel 4 macro makes Zoom readable
        // as a number; the following macro puts the saved values back. The macro acts on the
        // active sheet, so the sheet is activated for it and the active one is put back.
        Worksheet activeSheet = ExcelApplication.ActiveSheet;
        worksheet.Activate();
        ExcelApplication.ExecuteExcel4Macro("PAGE.SETUP(,,,,,,,,,,,,{#N/A,#N/A})");
        z = (double) ps.Zoom;
        ExcelApplication.ExecuteExcel4Macro("PAGE.SETUP(,,,,,,,,,,,,{" + s1 + "," + s2 + "})");
        activeSheet.Activate();
        ps = null;
      }
      catch (System.Drawing.Printing.InvalidPrinterException) {
        throw;
      }
      catch {
        z = 100.0;
      }

      return z;
    }

    /// <summary>Get the total text of a range.</summary>
    /// <param name="rngCell">The range to be queried.</param>
    /// <param name="nLastFont">Tracking variable to finesse calibrated spacing when adjacent cells use different font size.</param>
    /// <param name="bNoLeft">Tracking variable to finesse white space when adjacent cell contains text.</param>
    /// <param name="bNoRight">Tracking variable to finesse white space when adjacent cell contains text.</param>
    /// <param name="nLastCenteredCell">Tracking variable to finesse white space when centered cell is separated from preceding text-containing cell.</param>
    /// <param name="bFirstCellInSelection">Tracking variable to help fight text disappearing when no cell may be selected at top left.</param>
    private void GetValue(
      Range rngCell,
      ref int nLastFont,
      ref bool bNoLeft,
      ref bool bNoRight,
      ref int nLastCenteredCell,
      ref bool bFirstCellInSelection) {
      // Both centring trackers are reset on every call, so values from the previous cell never
      // carry over.
      nLastCenteredCell = 0;
      bFirstCellInSelection = false;
      // Only the top-left cell of a merged area is drawn, so the merged text is placed once.
      if (rngCell.MergeCells) {
        var rngMergedArea = rngCell.MergeArea;
        if (rngMergedArea.Row != rngCell.Row || rngMergedArea.Row != rngCell.Row)
          return;
      }

      if (rngCell.Value2 == null)
        return;
      var sTxt = (string) rngCell.Text;
      // Blank or whitespace-only text adds no text field to the page.
      if (string.IsNullOrEmpty(sTxt) || string.IsNullOrEmpty(sTxt.Trim()))
        return;
      // Each Celltext Is made up of one Or more Textfield. If there are more
      // the text field has, either Font, Color Or Orientation change, they are
      // put into separate Textfields.
      //Generate one or more AZCTextfield objects for the cell text.
      var celltext = new CellTextLines();
      var textfields = new TextFields();
      // Characters are grouped into lines, and within each line into runs with matching font
      // attributes.
      CellTextHasMultiFontsOrLines(rngCell, celltext, textfields);

      try {
        //Create and add text fields to page.
        var lineno = 0;
        // Positions are worked out for every line before any text is added, and each line is given
        // its 1-based number and the total line count.
        foreach (TextFields textfields2 in celltext) {
          lineno++;
          textfields2.CalculateXYPositions(
            rngCell,
            ref bNoLeft,
            ref bNoRight,
            ref nLastCenteredCell,
            ref bFirstCellInSelection,
            celltext.Count,
            lineno);
        }

        foreach (TextFields lineFields in celltext)
        foreach (TextField textfield in lineFields) {
          // Point sizes and positions are scaled by MM_POINT_SCALE to page units before the font
          // and the field are added.
          var oFont = m_objCurrentPage.Fonts.Add(
            (int) (textfield.SIZE * MM_POINT_SCALE),
            textfield.IsBold,
            textfield.IsItalic,
            textfield.FontName);
          m_objCurrentPage.AddTextField(
            (int) (textfield.XPos * MM_POINT_SCALE),
            (int) (textfield.YPos * MM_POINT_SCALE),
            oFont,
            textfield.Color,
            textfield.WindowsOrientation,
            textfield.Text);
        }
      }
      catch (Exception) {
        throw;
      }
    }

    /// <summary>Assembles font records for text in a range object.</summary>
    /// <param name="rngCell">The range to be queried.</param>
    /// <param name="colCellLines">The collection of lines within the range.</param>
    /// <param name="colTextFields">The Collection of text fields within the line.</param>
    /// <returns>True If more One single text attribute Of the text.</returns>
    private bool CellTextHasMultiFontsOrLines(Range rngCell, CellTextLines colCellLines, TextFields colTextFields) {
      TextField textfield;
      // The caller only gets here with non-blank text, so Substring(0, 1) and Characters[1, 1]
      // always have a character to read.
      var sStr = (string) rngCell.Text;
      var mylen = sStr.Length;
      var cellOrientation = (int) rngCell.Orientation;
      var multiline = false;
      //Read the text attribute of each character in text content and assign to the cell lines.
      textfield = new TextField();
      colTextFields.Add(textfield);
      colCellLines.Add(colTextFields);
      textfield.Text = sStr.Substring(0, 1);
      // Characters is 1-based, so the character at string index i is read with Characters[i + 1,
      // 1].
      textfield.SetFontAttributes(rngCell.Characters[1, 1].Font);
      for (var i = 1; i < mylen; i++) {
        var nextTextfield = new TextField();
        nextTextfield.Text = sStr.Substring(i, 1);
        nextTextfield.SetFontAttributes(rngCell.Characters[i + 1, 1].Font);
        // Vertical (stacked) text puts every character on its own line by marking a line break before
        // each one.
        if (cellOrientation == -4166) //-4166 = xlVertical
          multiline = true;
        // A newline is never kept as text; it only starts a new line at the next character.
        if (nextTextfield.Text == "\n") {
          multiline = true;
          nextTextfield = null;
        }
        else if (multiline) {
          multiline = false;
          textfield = nextTextfield;
          colTextFields = new TextFields();
          colCellLines.Add(colTextFields);
          colTextFields.Add(textfield);
          nextTextfield = null;
        }
        else if (textfield.SameAttributesWith(nextTextfield)) {
          textfield.Text = textfield.Text + nextTextfield.Text;
          nextTextfield = null;
        }
        else {
          colTextFields.Add(nextTextfield);
          textfield = nextTextfield;
          nextTextfield = null;
        }
      }

      //Calculate textfield width in points so we can center correctly.
      foreach (TextFields tmpTextFields in colCellLines)
        tmpTextFields.SetTextWidths();

      // Returns true when there is more than one line, or more than one run in the last line.
      return colCellLines.Count > 1 ? true : colTextFields.Count > 1;
    }

    /// <summary>Get all the drawing shapes in a worksheet.</summary>
    /// <param name="mobjCurrentSheet">The sheet containing the drawing shapes.</param>
    public void GetShapes(Worksheet mobjCurrentSheet) {
      GroupShapes autoShapes = null;
      string st, stb;
      bool draw;
      var allShapes = mobjCurrentSheet.Shapes;
      for (var idx = 1; idx <= allShapes.Count; idx++) {
        var sh = allShapes.Item(idx);
        // Both msoTrue and msoCTrue count as visible, and any other value skips the shape.
        if (sh.Visible != Microsoft.Office.Core.MsoTriState.msoCTrue &&
            sh.Visible != Microsoft.Office.Core.MsoTriState.msoTrue)
          continue;
        switch (sh.Type) {
          case Microsoft.Office.Core.MsoShapeType.msoLine:
            ExtractLineFromLine(sh);
            break;
          case Microsoft.Office.Core.MsoShapeType.msoAutoShape: {
            st = sh.Name;
            draw = true;
            // A name that starts with "Field" or '$' is tested on its part before a '-' (the whole
            // name when it has none); shapes that are ABE fields are not drawn.
            var i = st.IndexOf('-');
            if (st.IndexOf("Field") == 0 || st.IndexOf('$') == 0) {
              stb = i > 0 ? st.Substring(0, i) : st;
              draw = !ABEDatasheetRef.IsAbeField(stb);
            }

            if (!draw) break;
            if (sh.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeOval)
              ExtractOvalFromShape(sh);
            else if (sh.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
              ExtractRectangleFromShape(sh);
            else if (sh.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeIsoscelesTriangle)
              ExtractTriangleFromShape(sh);
            else if (sh.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeHexagon)
              ExtractHexagonFromShape(sh);
            else if (sh.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeDiamond)
              ExtractDiamondFromShape(sh);
            break;
          }
          case Microsoft.Office.Core.MsoShapeType.msoGroup: {
            // Only ovals, rectangles and lines inside a group are extracted. The previous group's
            // items are released here, and the last group's at the end.
            if (autoShapes != null)
              Marshal.FinalReleaseComObject(autoShapes);
            autoShapes = sh.GroupItems;
            for (var indx = 1; indx <= autoShapes.Count; indx++) {
              var shj = autoShapes.Item(indx);
              if (shj.Visible == Microsoft.Office.Core.MsoTriState.msoCTrue ||
                  shj.Visible == Microsoft.Office.Core.MsoTriState.msoTrue)
                switch (shj.Type) {
                  case Microsoft.Office.Core.MsoShapeType.msoAutoShape:
                    if (shj.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeOval)
                      ExtractOvalFromShape(shj);
                    else if (shj.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
                      ExtractRectangleFromShape(shj);
                    break;
                  case Microsoft.Office.Core.MsoShapeType.msoLine:
                    ExtractLinesFromShape(shj);
                    break;
                }

              // Each shape is released right after use so that Excel COM references do not pile up
              // during the loop.
              Marshal.FinalReleaseComObject(shj);
            }

            break;
          }
          case Microsoft.Office.Core.MsoShapeType.msoFreeform:
            ExtractLinesFromFreeForm(sh);
            break;
          // Embedded OLE objects and form controls are skipped on purpose, like any other type not
          // listed here.
          case Microsoft.Office.Core.MsoShapeType.msoEmbeddedOLEObject:
            break;
          case Microsoft.Office.Core.MsoShapeType.msoFormControl:
            break;
        }

        Marshal.FinalReleaseComObject(sh);
      }

      Marshal.FinalReleaseComObject(allShapes);
      if (autoShapes != null)
        Marshal.FinalReleaseComObject(autoShapes);
    }

    /// <summary>Extract a line from a line shape definition.</summary>
    /// <param name="shape">A line shape.</param>
    private void ExtractLineFromLine(Shape shape) {
      try {
        // Edges are converted from points to page units and cut to whole numbers, so a shape only
        // a fraction of a unit in size can collapse to a single point.
        var dLeft = (int) (shape.Left * MM_POINT_SCALE);
        var dTop = (int) (shape.Top * MM_POINT_SCALE);
        var dRight = (int) ((shape.Left + shape.Width) * MM_POINT_SCALE);
        var dBottom = (int) ((shape.Top + shape.Height) * MM_POINT_SCALE);
        // A line whose two ends land on the same point is not added.
        if (dLeft == dRight && dTop == dBottom)
          return;
        var sWeight = (short) shape.Line.Weight;
        uint lTmpColor;
        lTmpColor = (uint) shape.Line.ForeColor.RGB;
        m_objCurrentPage.AddLine(
          dLeft,
          dTop,
          dRight,
          dBottom,
          lTmpColor,
          sWeight);
      }
      catch (Exception) {
        Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract line info from line {0}", shape.Name));
      }
    }
  }
}
