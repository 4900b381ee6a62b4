// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): the enumerations the add-in uses, with Excel's values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }

    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }

    public enum XlLineStyle { xlDash = -4115 }

    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }

    public enum XlUnderlineStyle { xlUnderlineStyleNone = -4142, xlUnderlineStyleSingle = 2 }

    public enum XlHAlign { xlHAlignGeneral = 1, xlHAlignCenter = -4108, xlHAlignRight = -4152, xlHAlignCenterAcrossSelection = 7 }

    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }

    public enum XlPlacement { xlMoveAndSize = 1, xlMove = 2 }

    public enum XlPaperSize
    {
        xlPaperLetter = 1, xlPaperLetterSmall = 2, xlPaperTabloid = 3, xlPaperLedger = 4, xlPaperLegal = 5,
        xlPaperStatement = 6, xlPaperExecutive = 7, xlPaperA3 = 8, xlPaperA4 = 9, xlPaperA4Small = 10, xlPaperB4 = 12,
        xlPaperB5 = 13, xlPaperFolio = 14, xlPaperQuarto = 15, xlPaper10x14 = 16, xlPaper11x17 = 17,
    }

    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }

    public enum XlSearchOrder { xlByRows = 1, xlByColumns = 2 }

    /// <summary>
    /// Excel also defines xlNext = 1. This stub declares only xlPrevious, and Range.Find searches
    /// forward for any other value.
    /// </summary>
    public enum XlSearchDirection { xlPrevious = 2 }

    public enum XlFileFormat { xlOpenXMLWorkbookMacroEnabled = 52 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }
}
