using AZClientTools;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ABEDefinerAddin.TemplateGenerator
{
    public partial class Generator : IDisposable
    {
        /// <summary>
        /// Records one line per pair of consecutive nodes, then a closing line from the last node
        /// back to the first. With N nodes that gives N lines, so three nodes make a triangle.
        /// </summary>
        private void ExtractLinesFromFreeForm(
            Microsoft.Office.Interop.Excel.Shape shpCurrent)
        {
            try
            {
                Microsoft.Office.Interop.Excel.ShapeNodes shpFreeFormNodes = 
                    shpCurrent.Nodes;
                Microsoft.Office.Interop.Excel.
                    ShapeNode shpNode = null;
                int intStartX = default;
                int intEndX = default; 
                int intStartY = default; 
                int intEndY = default;
                short shtLineWeight;
                UInt32 uintLineColor;
                Microsoft.Office.Interop.Excel.
                    ColorFormat clrLineColor = default;

                // Grab 2 nodes at a time as the start and end of each line
                for (int intCount = 1; intCount < shpFreeFormNodes.Count; 
                    intCount++)
                {
                    // Excel node indexes are 1-based, so the loop stops at Count - 1 and
                    // Item(intCount + 1) never passes the last node.
                    shpNode = shpFreeFormNodes.Item(intCount);
                    // Points is a 1-based array with one row per node, where column 1 is X and
                    // column 2 is Y. Casting to int truncates toward zero after scaling by
                    // MM_POINT_SCALE.
                    intStartX = (int)(shpNode.Points[1, 1] *
                                            MM_POINT_SCALE);
                    intStartY = (int)(shpNode.Points[1, 2] *
                                            MM_POINT_SCALE);
                    // Go to next node
                    shpNode =
                        shpFreeFormNodes.Item(intCount + 1);
                    intEndX = (int)(shpNode.Points[1, 1] *
                                            MM_POINT_SCALE);
                    intEndY = (int)(shpNode.Points[1, 2] *
                                            MM_POINT_SCALE);

                    // Release this points
                    shpNode = null;

                    // Weight is a float, and the short cast drops its fraction, so a 0.75 weight
                    // is stored as 0.
                    shtLineWeight = (short)shpCurrent.Line.Weight;

                    // Get color and store
                    clrLineColor = shpCurrent.Line.ForeColor;
                    // RGB is stored as an unsigned value for AddLine.
                    uintLineColor = (UInt32)clrLineColor.RGB;
                    // Add final line
                    m_objCurrentPage.AddLine(intStartX, intStartY, intEndX, intEndY,
                        uintLineColor, shtLineWeight);

                    // And release COM object as we don't need it anymore 
                    // since we already extract info from them
                    clrLineColor = null;
                }

                // Refer as the last line called from end node to start
                shpNode = shpFreeFormNodes.Item(shpFreeFormNodes.Count);
                // The closing line runs from the last node to the first. With a single node, both
                // ends are the same point.
                intEndX = (int)(shpNode.Points[1, 1] *
                                        MM_POINT_SCALE);
                intEndY = (int)(shpNode.Points[1, 2] *
                                        MM_POINT_SCALE);

                // Start
                shpNode =
                           shpFreeFormNodes.Item(1);
                intStartX = (int)(shpNode.Points[1, 1] *
                                        MM_POINT_SCALE);
                intStartY = (int)(shpNode.Points[1, 2] *
                                        MM_POINT_SCALE);

                // Release this points
                shpNode = null;
                shtLineWeight = (short)shpCurrent.Line.Weight;

                // Get color and store
                clrLineColor = shpCurrent.Line.ForeColor;
                uintLineColor = (UInt32)clrLineColor.RGB;

                // Add final line
                m_objCurrentPage.AddLine(intEndX, intEndY, intStartX, intStartY,
                    uintLineColor, shtLineWeight);

                // And release COM object as we don't need it anymore 
                clrLineColor = null;


            }
            catch (Exception)
            {
                // Any failure is only logged, so lines already added to the page stay and the rest
                // of the outline is skipped.
                Logger.WriteLine(LogLevel.ERROR, $"Cannot extract line info from" 
                    + $" free form shape {shpCurrent.Name}");
            }

        }
    }
}
