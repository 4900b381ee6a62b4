using Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin.TemplateGenerator
{
    /// <summary>
    /// Layout and font settings for a single field cell, together with the datasheet it belongs to.
    /// </summary>
    public class AdditionalFieldAttributes
    {
        /// <summary>
        /// Horizontal and vertical alignment codes; the values are those of the class library's AlignmentType.
        /// </summary>
        public enum Alignment { Left, Center, Right }

        /// <summary>
        /// X, Y, Width and Height are all given in points.
        /// </summary>
        public int X { get; set; } // position along X axis in points
        public int Y { get; set; } // position along Y axis in points
        public int Width { get; set; } // width of the cell in points
        public int Height { get; set; } // height of the cell in points
        public uint BackgroundColor { get; set; } // background color
        public int HorizontalAlignment { get; set; }
        public int VerticalAlignment { get; set; }
        public int LeftBorderThickness { get; set; }
        public int TopBorderThickness { get; set; }
        public int RightBorderThickness { get; set; }
        public int BottomBorderThickness { get; set; }
        public string FontName { get; set; }
        public int FontSize { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public int FontBackground { get; set; }
        public ABEDatasheet ABEDatasheet { get; set; }

        public string ValueFieldType;
    }

    /// <summary>
    /// Separate running numbers for sketches, dimensions and revisions.
    /// </summary>
    public class Counters
    {
        public uint SketchNo;
        public uint DimensionNo;
        public uint RevisionNo;
    }
}
