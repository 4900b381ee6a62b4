/*
 * Holds one piece of text with its measured size, position, orientation and font settings. The
 * font settings can be copied from an Excel font and compared with another field's.
 */
using System.Drawing;
using System.Windows;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin.TemplateGenerator
{
    public class TextField
    {
        public string Text;
        public string FontName;
        
        public double TextWidth;
        public double TextHeight;
        public double SuperSubScriptTextWidth;
        public double SuperSubScriptTextHeight;
        
        public double XPos;
        public double YPos;

        public short WindowsOrientation;

        public double SIZE;
        public uint Color;
        public bool IsBold;
        public bool IsItalic;
        public bool IsSuperScript;
        public bool IsSubScript;

        /// <summary>
        /// Text, position, measured sizes and orientation are ignored, so fields with different
        /// text but the same font match.
        /// </summary>
        public bool SameAttributesWith(TextField another)
        {
            return FontName == another.FontName
                && IsBold == another.IsBold
                && IsItalic == another.IsItalic
                && IsSubScript == another.IsSubScript
                && IsSuperScript == another.IsSuperScript
                && SIZE == another.SIZE
                && Color == another.Color;
        }

        public void SetFontAttributes(Excel.Font font)
        {
            this.FontName = (string)font.Name;
            this.IsBold = (bool)font.Bold;
            this.IsItalic = (bool)font.Italic;
            this.IsSubScript = (bool)font.Subscript;
            this.IsSuperScript = (bool)font.Superscript;
            // Size passes through int, so a point size of 10.5 is stored as 10, and fields
            // differing only in that fraction compare equal.
            this.SIZE = (int)font.Size;
            this.Color = (uint)font.Color;
        }
    }
}
