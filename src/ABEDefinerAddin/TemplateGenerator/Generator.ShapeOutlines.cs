/*
 * Converts Excel drawing shapes into line and arc primitives on the current page object. Each
 * shape's point-based bounding box is scaled by MM_POINT_SCALE and truncated to integers. Each
 * Extract method computes its vertices from that box and calls m_objCurrentPage.AddLine, or AddArc
 * for ovals, with the shape's outline colour and weight, so m_objCurrentPage must be set before
 * any of them runs. Failures are caught per shape and logged with its name instead of being
 * thrown. The same partial class also supplies random check numbers and releases the validator and
 * template references on Dispose or finalization.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using SyleTix;
using AZCDataModelSvcs;
using ABEDQApp;
using SyleTix.External;
using ADODB;

using System.Runtime.InteropServices;

using Excel = Microsoft.Office.Interop.Excel;
using ABEDBApp;


namespace ABEDefinerAddin.TemplateGenerator
{
    public partial class Generator : IDisposable
    {
        private void ExtractDiamondFromShape(Microsoft.Office.Interop.Excel.Shape shpCurrent)
        {
            try
            {
                // Excel gives Left, Top, Width and Height in points. The right and bottom edges
                // are computed from Left+Width and Top+Height before scaling and truncating, not
                // by adding a scaled width.
                int iLeft1 = (int)(shpCurrent.Left * MM_POINT_SCALE);
                int iTop1 = (int)(shpCurrent.Top * MM_POINT_SCALE);

                int iLeft2 = (int)((shpCurrent.Left + shpCurrent.Width) * MM_POINT_SCALE);
                int iTop2 = (int)((shpCurrent.Top + shpCurrent.Height) * MM_POINT_SCALE);

                Microsoft.Office.Interop.Excel.LineFormat objLineFormat = shpCurrent.Line;
                // The point weight is cast to Int16, which drops any fraction, so 0.75 becomes 0.
                System.Int16 iLineWeight = (System.Int16)objLineFormat.Weight;

                // The four vertices are the midpoints of the box edges. For a scaled box 0..100 by
                // 0..60 the centre is (50,30), and the edges run (50,0)-(100,30)-(50,60)-(0,30)
                // and back to (50,0).
                int iMidX = (iLeft1 + iLeft2) / 2;
                int iMidY = (iTop1 + iTop2) / 2;

                uint iColor = (uint)(objLineFormat.ForeColor.RGB);
                // Lines are added one at a time. If a later call throws, the earlier edges stay on
                // the page and only the log records the failure.
                m_objCurrentPage.AddLine(iMidX, iTop1, iLeft2, iMidY, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft2, iMidY, iMidX, iTop2, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iMidX, iTop2, iLeft1, iMidY, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft1, iMidY, iMidX, iTop1, iColor, iLineWeight);
            }
            catch (System.Exception)
            {

                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract line info from diamond shape {0}", shpCurrent.Name));
            }
        }

        private void ExtractHexagonFromShape(Microsoft.Office.Interop.Excel.Shape shpCurrent)
        {
            try
            {
                int iLeft1 = (int)(shpCurrent.Left * MM_POINT_SCALE);
                int iTop1 = (int)(shpCurrent.Top * MM_POINT_SCALE);

                int iLeft2 = (int)((shpCurrent.Left + shpCurrent.Width) * MM_POINT_SCALE);
                int iTop2 = (int)((shpCurrent.Top + shpCurrent.Height) * MM_POINT_SCALE);

                Microsoft.Office.Interop.Excel.LineFormat objLineFormat = shpCurrent.Line;
                System.Int16 iLineWeight = (System.Int16)objLineFormat.Weight;

                // Each slanted side takes a quarter of the width. With left 0 and right 100,
                // iDeltaX is 25, so the flat top and bottom edges run from x 25 to 75 and the side
                // points sit at x 0 and 100 on the middle row. Integer division truncates widths
                // not divisible by four.
                int iDeltaX = (iLeft2 - iLeft1) / 4;

                int iX2 = iLeft1 + iDeltaX;
                int iMidY = (iTop1 + iTop2) / 2;

                int iX3 = iLeft2 - iDeltaX;

                uint iColor = (uint)(objLineFormat.ForeColor.RGB);
                // Six edges are emitted clockwise, starting at the left end of the flat top edge.
                m_objCurrentPage.AddLine(iX2, iTop1, iX3, iTop1, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iX3, iTop1, iLeft2, iMidY, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft2, iMidY, iX3, iTop2, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iX3, iTop2, iX2, iTop2, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iX2, iTop2, iLeft1, iMidY, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft1, iMidY, iX2, iTop1, iColor, iLineWeight);
            }
            catch (System.Exception)
            {

                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract line info from hexagon shape {0}", shpCurrent.Name));
            }
        }

        private void ExtractTriangleFromShape(Microsoft.Office.Interop.Excel.Shape shpCurrent)
        {
            try
            {
                int iLeft1 = (int)(shpCurrent.Left * MM_POINT_SCALE);
                int iTop1 = (int)(shpCurrent.Top * MM_POINT_SCALE);

                int iLeft2 = (int)((shpCurrent.Left + shpCurrent.Width) * MM_POINT_SCALE);
                int iTop2 = (int)((shpCurrent.Top + shpCurrent.Height) * MM_POINT_SCALE);

                Microsoft.Office.Interop.Excel.LineFormat objLineFormat = shpCurrent.Line;
                System.Int16 iLineWeight = (System.Int16)objLineFormat.Weight;

                // The apex is at the top middle, the base along the bottom edge.
                int iMidX = (iLeft1 + iLeft2) / 2;

                uint iColor = (uint)(objLineFormat.ForeColor.RGB);
                // Edges go from the apex to the bottom-right corner, along the base, then back up
                // to the apex.
                m_objCurrentPage.AddLine(iMidX, iTop1, iLeft2, iTop2, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft2, iTop2, iLeft1, iTop2, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft1, iTop2, iMidX, iTop1, iColor, iLineWeight);
            }
            catch (System.Exception)
            {

                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract line info from triangle shape {0}", shpCurrent.Name));
            }
        }

        private void ExtractRectangleFromShape(Microsoft.Office.Interop.Excel.Shape shape)
        {
            Microsoft.Office.Interop.Excel.LineFormat objLineFormat = null;

            try
            {           
                int iLeft = (int)(shape.Left * MM_POINT_SCALE);
                int iTop = (int)(shape.Top * MM_POINT_SCALE);

                int iRight = (int)((shape.Left + shape.Width) * MM_POINT_SCALE);
                int iBottom = (int)((shape.Top + shape.Height) * MM_POINT_SCALE);

                objLineFormat = shape.Line;
                // The weight is read before the empty check, so a shape without a usable line
                // format is logged even if it would have been skipped.
                System.Int16 iLineWeight = (System.Int16)objLineFormat.Weight;

                // A shape is skipped only when both width and height scale to zero. A box that is
                // flat in just one direction still yields four lines, two of them zero-length.
                if (iLeft == iRight && iTop == iBottom)
                    return;

                uint iColor = (uint)(objLineFormat.ForeColor.RGB);

                m_objCurrentPage.AddLine(iLeft, iTop, iRight, iTop, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iRight, iTop, iRight, iBottom, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iRight, iBottom, iLeft, iBottom, iColor, iLineWeight);
                m_objCurrentPage.AddLine(iLeft, iBottom, iLeft, iTop, iColor, iLineWeight);
            }
            catch (System.Exception)
            {

                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract line info from rectangle shape {0}", shape.Name));
            }
            finally
            {
                // Clearing the local drops the line-format reference on every exit path, including
                // the early return.
                objLineFormat = null;
            }
        }


        private void ExtractOvalFromShape(Microsoft.Office.Interop.Excel.Shape shpCurrent)
        {
            try
            {
                int iLeft1 = (int)(shpCurrent.Left * MM_POINT_SCALE);
                int iTop1 = (int)(shpCurrent.Top * MM_POINT_SCALE);

                int iLeft2 = (int)((shpCurrent.Left + shpCurrent.Width) * MM_POINT_SCALE);
                int iTop2 = (int)((shpCurrent.Top + shpCurrent.Height) * MM_POINT_SCALE);

                Microsoft.Office.Interop.Excel.LineFormat objLineFormat = shpCurrent.Line;
                System.Int16 iLineWeight = (System.Int16)objLineFormat.Weight;

                // Despite its name, iMiddleTop is an x coordinate: the horizontal centre of the
                // box.
                int iMiddleTop = (iLeft1 + iLeft2) / 2;

                var vColor = objLineFormat.ForeColor;
                // AddArc receives the bounding box plus the same top-centre point twice, as start
                // and end. It takes weight before colour, the reverse of AddLine's argument order.
                m_objCurrentPage.AddArc(iLeft1, iTop1, iLeft2, iTop2, iMiddleTop, iTop1, iMiddleTop, iTop1, iLineWeight, (uint)vColor.RGB);
                vColor = null;
            }
            catch (System.Exception)
            {
                
                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract arc info from oval shape {0}", shpCurrent.Name));
            }
        }

        private void ExtractLinesFromShape(Microsoft.Office.Interop.Excel.Shape shpCurrent)
        {
            Microsoft.Office.Interop.Excel.ShapeNode firstNode = null;
            Microsoft.Office.Interop.Excel.ShapeNode lastNode = null;
            try
            {
                Microsoft.Office.Interop.Excel.ShapeNodes oShapeNodes = shpCurrent.Nodes;
                // Only the first two nodes are read, so a multi-node freeform becomes one segment
                // between them. A shape with fewer than two nodes throws and is logged.
                firstNode = oShapeNodes.Item(1);
                lastNode = oShapeNodes.Item(2);

                // Points is read at row 1, with column 1 as x and column 2 as y, both in points
                // before scaling.
                int iFirstX = (int)(firstNode.Points[1, 1] * MM_POINT_SCALE);
                int iFirstY = (int)(firstNode.Points[1, 2] * MM_POINT_SCALE);
                int iLastX = (int)(lastNode.Points[1, 1] * MM_POINT_SCALE);
                int iLastY = (int)(lastNode.Points[1, 2] * MM_POINT_SCALE);

                firstNode = null;
                lastNode = null;

                System.Int16 iLineWeight = (System.Int16)shpCurrent.Line.Weight;

                // A segment whose ends scale to the same integer point is dropped.
                if (iFirstX == iLastX && iFirstY == iLastY)
                    return;

                var vColor = shpCurrent.Line.ForeColor;
                m_objCurrentPage.AddLine(iFirstX, iFirstY, iLastX, iLastY, (uint)vColor.RGB, iLineWeight);
                vColor = null;
            }
            catch (System.Exception ex)
            {

                // Unlike the other extractors, this log entry includes the exception message.
                Logger.WriteLine(LogLevel.ERROR, string.Format("Cannot extract line info from shape \"{0}\": {1}", shpCurrent.Name, ex.Message));
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Created once per Generator, so all check numbers from one instance come from a single
        /// pseudo-random sequence.
        /// </summary>
        private Random random = new Random();

        public string GenCheckNum()
        {
            // Next's upper bound is exclusive, so the result is the decimal string of a value from
            // 0 to int.MaxValue - 1. It has no padding and no guarantee of uniqueness.
            return random.Next(0, int.MaxValue).ToString();
        }


        ~Generator()
        {
            // Only fields that are still set are released. After Dispose both are null, so the
            // finalizer does not release them a second time.
            if (this._aZCValidator != null)
            {
                ABEDefinerAddin.Marshal.ReleaseComObject(this._aZCValidator);
            }
            if (this.m_objTemplate != null)
            {
                ABEDefinerAddin.Marshal.ReleaseComObject(this.m_objTemplate);
            }
        }
        public void Dispose()
        {
            if (this._aZCValidator != null)
            {
                ABEDefinerAddin.Marshal.ReleaseComObject(this._aZCValidator);
            }
            // Nulling each field after release lets a repeated Dispose, or the later finalizer,
            // skip it.
            _aZCValidator = null;
            if (this.m_objTemplate != null)
            {
                ABEDefinerAddin.Marshal.ReleaseComObject(this.m_objTemplate);
            }
            m_objTemplate = null;
        }
    }
}
