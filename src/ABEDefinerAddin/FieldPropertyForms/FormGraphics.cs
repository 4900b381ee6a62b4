/*
 * Draws small outline previews of the field styles, plus a cross, a check mark and a filled dot,
 * onto a WinForms Graphics. Every method finds the centre of bounds and sizes its figure from a
 * single size value. Polygon figures place their vertices on a circle around that centre.
 * DrawCircleInSquare combines two of the other methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class FormGraphics
    {
        /// <summary>
        /// Each preview is centred in the bounds and drawn with the system text colour's shared pen
        /// or brush, which is not disposed.
        /// </summary>
        public static void DrawSquare(Graphics graphics, Rectangle bounds, float size)
        {
            Pen pen = SystemPens.ControlText;
            // Example: bounds at (10, 20) sized 30 x 16 give a centre of (25, 28). A size of 12
            // then draws the square from (19, 22).
            float ox = bounds.Location.X + bounds.Width / 2f;
            float oy = bounds.Location.Y + bounds.Height / 2f;
            graphics.DrawRectangle(pen, ox - size / 2, oy - size / 2, size, size);
        }

        public static void DrawCircle(Graphics graphics, Rectangle bounds, float size)
        {
            Pen pen = SystemPens.ControlText;
            float ox = bounds.Location.X + bounds.Width / 2f;
            float oy = bounds.Location.Y + bounds.Height / 2f;
            graphics.DrawEllipse(pen, ox - size / 2, oy - size / 2, size, size);
        }

        public static void DrawCircleInSquare(Graphics graphics, Rectangle bounds, float size)
        {
            // The circle is two units smaller than the square, which leaves a one-unit gap inside
            // it. Size 12 gives a circle of 10 inside a square of 12.
            DrawCircle(graphics,bounds,(size - 2));
            DrawSquare(graphics, bounds, size);
        }

        public static void DrawHexagon(Graphics graphics, Rectangle bounds, float rectSize)
        {
            Pen pen = SystemPens.ControlText;
            double ox = bounds.Location.X + bounds.Width / 2d;
            double oy = bounds.Location.Y + bounds.Height / 2d;
            // The radius is chosen so the flat top and bottom sides sit rectSize/2 from the
            // centre. For rectSize 12, the radius is 6 / cos 30° ≈ 6.93, so the height is 12 and
            // the width is about 13.86.
            double size = rectSize / 2f / System.Math.Cos(System.Math.PI / 6f);
            PointF[] points = new PointF[6];
            for (int i = 0; i < points.Length; i++)
            {
                // Vertices step by 60 degrees starting at 0, so there are points at the far left
                // and right, and flat edges along the top and bottom.
                double x = size*System.Math.Cos(2*System.Math.PI/6*i);
                double y = size*System.Math.Sin(2 * System.Math.PI / 6 * i);
                points[i] = new PointF((float) (ox + x), (float) (oy + y));
            }
            graphics.DrawPolygon(pen,points);
        }

        public static void DrawDiamond(Graphics graphics, Rectangle bounds, float rectSize)
        {
            Pen pen = SystemPens.ControlText;
            double ox = bounds.Location.X + bounds.Width / 2d;
            double oy = bounds.Location.Y + bounds.Height / 2d;
            // Vertices step by 90 degrees, giving right, bottom, left and top points (GDI+ y grows
            // downward). Width and height both equal rectSize.
            double size = rectSize / 2f ;
            PointF[] points = new PointF[4];
            for (int i = 0; i < points.Length; i++)
            {
                double x = size * System.Math.Cos(System.Math.PI / 2 * i);
                double y = size * System.Math.Sin(System.Math.PI / 2 * i);
                points[i] = new PointF((float)(ox + x), (float)(oy + y));
            }
            graphics.DrawPolygon(pen, points);
        }

        public static void DrawTriangle(Graphics graphics, Rectangle bounds, float rectSize)
        {
            Pen pen = SystemPens.ControlText;
            double ox = bounds.Location.X + bounds.Width / 2;
            double oy = bounds.Location.Y + bounds.Height / 2;
            double size = rectSize / 2f;
            PointF[] points = new PointF[3];
            for (int i = 0; i < points.Length; i++)
            {
                // Starting at −90 degrees puts the first vertex straight above the centre, and
                // 120-degree steps form the base below it. For rectSize 12, the apex is at oy − 6
                // and the base at oy + 3, spanning about ±5.2.
                double x = size * System.Math.Cos(-System.Math.PI / 2 + 2*System.Math.PI / 3 * i);
                double y = size * System.Math.Sin(-System.Math.PI / 2 + 2 * System.Math.PI / 3 * i);
                points[i] = new PointF((float)(ox + x), (float)(oy + y));
            }
            graphics.DrawPolygon(pen, points);
        }

        public static void DrawInvertedTriangle(Graphics graphics, Rectangle bounds, float rectSize)
        {
            Pen pen = SystemPens.ControlText;
            double ox = bounds.Location.X + bounds.Width / 2d;
            double oy = bounds.Location.Y + bounds.Height / 2d;
            double size = rectSize / 2f;
            PointF[] points = new PointF[3];
            for (int i = 0; i < points.Length; i++)
            {
                // Starting at +90 degrees puts the first vertex below the centre, so the triangle
                // points down.
                double x = size * System.Math.Cos(System.Math.PI/2 + 2 * System.Math.PI / 3 * i);
                double y = size * System.Math.Sin(System.Math.PI / 2 + 2 * System.Math.PI / 3 * i);
                points[i] = new PointF((float)(ox + x), (float)(oy + y));
            }
            graphics.DrawPolygon(pen, points);
        }

        public static void DrawUnderline(Graphics graphics, Rectangle bounds, float size)
        {
            Pen pen = SystemPens.ControlText;
            float ox = bounds.Location.X + bounds.Width / 2f;
            float oy = bounds.Location.Y + bounds.Height / 2f;
            // The line lies on the bottom edge of the size-by-size box and spans its full width.
            graphics.DrawLine(pen,ox - size / 2, oy + size / 2, ox + size/2, oy + size/2);
        }

        public static void DrawCross(Graphics graphics, Rectangle bounds, float size)
        {
            Pen pen = SystemPens.ControlText;
            float ox = bounds.Location.X + bounds.Width / 2f;
            float oy = bounds.Location.Y + bounds.Height / 2f;
            // Each stroke reaches size/3 from the centre, so size 12 spans ±4 in both directions.
            graphics.DrawLine(pen, ox - size / 3, oy - size / 3, ox + size / 3, oy + size / 3);
            graphics.DrawLine(pen, ox + size / 3, oy - size / 3, ox - size / 3, oy + size / 3);
        }

        public static void DrawCheck(Graphics graphics, Rectangle bounds, float size)
        {
            Pen pen = SystemPens.ControlText;
            float ox = bounds.Location.X + bounds.Width / 2f;
            float oy = bounds.Location.Y + bounds.Height / 2f;
            // Relative to the centre with size 12, the short stroke runs from (−3, 0) down to (3,
            // 6). The long stroke then rises to (6, −6).
            graphics.DrawLine(pen, ox - size / 4, oy , ox + size / 4, oy + size/2);
            graphics.DrawLine(pen, ox + size / 4, oy + size / 2, ox + size/ 2, oy - size / 2   );
        }

        public static void DrawFilledCircle(Graphics graphics, Rectangle bounds, float size)
        {
            // Filled with the shared system text-colour brush instead of outlined with a pen.
            Brush brush = SystemBrushes.ControlText;
            float ox = bounds.Location.X + bounds.Width / 2f;
            float oy = bounds.Location.Y + bounds.Height / 2f;
            graphics.FillEllipse(brush,ox - size / 2, oy - size / 2, size, size); 
        }
    }
}
