using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin
{
    /// <summary>
    /// The cells of the datasheet's workbook that the field tools walk over.
    /// </summary>
    public class ABESpreadsheet
    {
        /// <summary>
        /// Calls back for every cell of the selection with its Excel name or null.
        /// </summary>
        public void ForEachNamedRange(Func<Range, Name, bool> action)
        {
            ForEachNamedRange(Globals.ThisAddIn.Application.Selection as Range, action);
        }

        /// <summary>
        /// Calls back for every cell of the range, a merged area once through its top-left cell, with
        /// its Excel name or null; stops when the callback returns false.
        /// </summary>
        internal static void ForEachNamedRange(Range cells, Func<Range, Name, bool> action)
        {
            if (cells == null)
            {
                return;
            }
            foreach (Range cell in cells)
            {
                Range range = cell;
                if (cell.MergeCells == true)
                {
                    range = cell.MergeArea;
                    if (range.Row != cell.Row || range.Column != cell.Column) continue;
                }

                Name name = null;
                try
                {
                    name = range.Name;
                }
                catch (COMException)
                {
                }

                if (!action(range, name)) return;
            }
        }
    }
}
