using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;

namespace ABEDefinerAddin.TemplateGenerator
{
    public class Line
    {
        public System.Drawing.Point start;
        public System.Drawing.Point end;
        public uint color;
        public short borderWeight;

        public bool IsParallelTo(Line line)
        {
            // The dot product of two unit vectors is the cosine of the angle between them. Taking
            // its absolute value means opposite directions also count as parallel. A zero-length
            // line normalizes to NaN, so it is never parallel to anything.
            return 1d - Math.Abs(UnitVector(this) * UnitVector(line)) < 0.00001;
        }
        
        public override string ToString()
        {
            return String.Format("X1={0} Y1={1} X2={2} Y2={3} color={4} borderWeight={5}", start.X, start.Y, end.X, end.Y, color, borderWeight);
        }

        private static Vector UnitVector(Line line)
        {
            var vector = new Vector(line.end.X - line.start.X, line.end.Y - line.start.Y);
            vector.Normalize();
            return vector;
        }

        /// <summary>
        /// The lines must share an endpoint in either orientation and match in weight and colour.
        /// </summary>
        public bool CanBeMergedWith(Line line)
        {
            return (this.end == line.start
                    || this.start == line.end
                    || this.start == line.start
                    || this.end == line.end)
                && borderWeight == line.borderWeight
                && color == line.color
                && this.IsParallelTo(line);
        }

        /// <summary>
        /// Extends this line in place. On false it is left unchanged.
        /// </summary>
        public bool Connect(Line line)
        {
            if (!this.CanBeMergedWith(line))
            {
                return false;
            }

            // Vector connection
            if (this.end == line.start)
            {
                this.end = line.end;
                return true;
            }

            if (this.start == line.end)
            {
                this.start = line.start;
                return true;
            }

            // Opposite connection
            if (this.start == line.start)
            {
                this.start = this.end;
                this.end = line.end;
                return true;
            }

            if (this.end == line.end)
            {
                this.end = line.start;
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Compares coordinates axis by axis, so both lines are expected to run from the lower to
        /// the higher X and Y. The lines must match in weight and colour.
        /// </summary>
        internal bool ContainsLine(Line newLine)
        {
            if (this.start.X <= newLine.start.X && this.end.X >= newLine.end.X
                && this.start.Y <= newLine.start.Y && this.end.Y >= newLine.end.Y
                && borderWeight == newLine.borderWeight && color == newLine.color)
            {
                return this.IsParallelTo(newLine);
            };

            return false;
        }
    }

    internal class LinesCollection : List<Line>
    {
        /// <summary>
        /// The new line goes into the first stored line of its weight and colour that covers it, is
        /// covered by it or joins it. Otherwise it is appended. Stored lines are never merged with each other afterwards.
        /// </summary>
        public new void Add(Line newLine)
        {
            if (this.Count == 0)
            {
                base.Add(newLine);
                return;
            }

            foreach(var line in this)
            {
                if (line.ContainsLine(newLine))
                {
                    return;
                }

                // The stored line takes over the larger extent.
                if (newLine.ContainsLine(line))
                {
                    line.start = newLine.start;
                    line.end = newLine.end;
                    return;
                }

                if (line.Connect(newLine))
                {
                    return;
                };
            }
            
            base.Add(newLine);
        }

        public void AddRange(IEnumerable<Line> lineCollection)
        {
            foreach (var line in lineCollection)
            {
                this.Add(line);
            }
        }
    }
}
