// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): the drawing layer of a sheet, Shapes and Shape
// with their fill, line, colour, hyperlink, nodes and group items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shapes : IEnumerable
    {
        readonly Worksheet sheet;
        internal Shapes(Worksheet sheet) { this.sheet = sheet; }
        public int Count => sheet.ShapeList.Count;

        // By 1-based index or by name; a missing shape throws ArgumentException, as the interop does.
        public Shape Item(object Index) =>
            (Index is string s ? sheet.ShapeList.Find(x => string.Equals(x.Name, s, StringComparison.OrdinalIgnoreCase))
                : sheet.ShapeList.ElementAtOrDefault(Convert.ToInt32(Index) - 1))
            ?? throw new ArgumentException("The item with the specified name wasn't found: " + Index);

        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height) =>
            Add(new Shape(sheet, MsoShapeType.msoAutoShape, Type, Left, Top, Width, Height, null));

        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY) =>
            Add(new Shape(sheet, MsoShapeType.msoLine, MsoAutoShapeType.msoShapeNotPrimitive, Math.Min(BeginX, EndX), Math.Min(BeginY, EndY),
                Math.Abs(EndX - BeginX), Math.Abs(EndY - BeginY), new[] { BeginX, BeginY, EndX, EndY }));

        // An open freeform through the points of an n x 2 array (x, y per row).
        public Shape AddPolyline(object SafeArrayOfPoints)
        {
            var a = (Array)SafeArrayOfPoints;
            int r0 = a.GetLowerBound(0), c0 = a.GetLowerBound(1);
            var p = Enumerable.Range(0, a.GetLength(0)).SelectMany(i => new[] { Convert.ToSingle(a.GetValue(r0 + i, c0)), Convert.ToSingle(a.GetValue(r0 + i, c0 + 1)) }).ToArray();
            var xs = p.Where((v, i) => i % 2 == 0).ToList();
            var ys = p.Where((v, i) => i % 2 == 1).ToList();
            return Add(new Shape(sheet, MsoShapeType.msoFreeform, MsoAutoShapeType.msoShapeNotPrimitive, xs.Min(), ys.Min(), xs.Max() - xs.Min(), ys.Max() - ys.Min(), p));
        }

        Shape Add(Shape shape)
        {
            sheet.ShapeList.Add(shape);
            var kind = shape.Type == MsoShapeType.msoLine ? "Straight Connector" : shape.Type == MsoShapeType.msoFreeform ? "Freeform"
                : Regex.Replace(shape.AutoShapeType.ToString().Substring("msoShape".Length), "(?<=[a-z])(?=[A-Z])", " ");
            shape.Name = kind + " " + ++sheet.ShapeCount;
            return shape;
        }

        // Enumerates a copy, so shapes may be deleted meanwhile.
        public IEnumerator GetEnumerator() => sheet.ShapeList.ToList().GetEnumerator();
    }

    public class Shape
    {
        internal readonly Worksheet Sheet;
        internal readonly List<Shape> Items = new List<Shape>();
        string name, onAction, hyperlink, nodes;
        MsoShapeType type;
        MsoAutoShapeType autoShapeType;
        float left, top, width, height, rotation, lineWeight = 0.75f;
        MsoTriState visible = MsoTriState.msoTrue, fillVisible = MsoTriState.msoTrue, lockAspectRatio = MsoTriState.msoFalse;
        int fillColor = 16777215, lineColor;
        XlPlacement placement = XlPlacement.xlMove;

        internal Shape(Worksheet sheet) { Sheet = sheet; }

        internal Shape(Worksheet sheet, MsoShapeType type, MsoAutoShapeType autoShapeType, float left, float top, float width, float height, float[] points) : this(sheet)
        {
            this.type = type;
            this.autoShapeType = autoShapeType;
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
            nodes = points == null ? null : string.Join(" ", points.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
        }

        public string Name { get => name; set => name = value; }
        public MsoShapeType Type => type;
        public MsoAutoShapeType AutoShapeType => autoShapeType;
        public float Left { get => left; set => left = value; }
        public float Top { get => top; set => top = value; }
        /// <summary>
        /// Width and Height are stored as set even when LockAspectRatio is msoTrue, whereas Excel
        /// then scales the other side to keep the ratio.
        /// </summary>
        public float Width { get => width; set => width = value; }
        public float Height { get => height; set => height = value; }
        public float Rotation { get => rotation; set => rotation = value; }
        public MsoTriState Visible { get => visible; set => visible = value; }
        public MsoTriState LockAspectRatio { get => lockAspectRatio; set => lockAspectRatio = value; }
        public XlPlacement Placement { get => placement; set => placement = value; }
        public string OnAction { get => onAction; set => onAction = value; }
        public FillFormat Fill => new FillFormat(this);
        public LineFormat Line => new LineFormat(this);
        public Hyperlink Hyperlink => new Hyperlink(this);
        /// <summary>
        /// A shape that is not a group still gives a collection here, over its Items list; Excel
        /// throws when GroupItems is read on a shape that is not a group.
        /// </summary>
        public GroupShapes GroupItems => new GroupShapes(Items);

        public Range TopLeftCell
        {
            get
            {
                // Every row is taken as Range.RowHeight tall and every column as Range.ColumnWidth
                // wide, so rows or columns of another size give a different cell than Excel, which
                // goes by their actual sizes; if RowHeight were 15, a top of 30 gives (int)(30 /
                // 15) + 1 = row 3.
                int r = (int)(top / Range.RowHeight) + 1, c = (int)(left / Range.ColumnWidth) + 1;
                return new Range(Sheet, r, c, r, c);
            }
        }

        public ShapeNodes Nodes
        {
            get
            {
                var v = (nodes ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                return new ShapeNodes(Enumerable.Range(0, v.Length / 2).Select(i => new ShapeNode(v[2 * i], v[2 * i + 1])).ToList());
            }
        }

        public void Delete() => Sheet.ShapeList.Remove(this);

        internal MsoTriState FillVisible { get => fillVisible; set => fillVisible = value; }
        internal int FillColor { get => fillColor; set => fillColor = value; }
        internal int LineColor { get => lineColor; set => lineColor = value; }
        internal float LineWeight { get => lineWeight; set => lineWeight = value; }
        internal string Link { get => hyperlink; set => hyperlink = value; }
    }

    public class FillFormat
    {
        readonly Shape shape;
        internal FillFormat(Shape shape) { this.shape = shape; }
        public MsoTriState Visible { get => shape.FillVisible; set => shape.FillVisible = value; }
        public ColorFormat ForeColor => new ColorFormat(() => shape.FillColor, v => shape.FillColor = v);
    }

    public class LineFormat
    {
        readonly Shape shape;
        internal LineFormat(Shape shape) { this.shape = shape; }
        public float Weight { get => shape.LineWeight; set => shape.LineWeight = value; }
        public ColorFormat ForeColor => new ColorFormat(() => shape.LineColor, v => shape.LineColor = v);
    }

    public class ColorFormat
    {
        readonly Func<int> get;
        readonly Action<int> set;
        internal ColorFormat(Func<int> get, Action<int> set) { this.get = get; this.set = set; }
        public int RGB { get => get(); set => set(value); }
    }

    public class Hyperlink
    {
        readonly Shape shape;
        internal Hyperlink(Shape shape) { this.shape = shape; }
        public string Address { get => shape.Link; set => shape.Link = value; }

        public void Delete()
        {
            if (shape.Link == null) throw new COMException("The shape has no hyperlink", unchecked((int)0x800A03EC));
            shape.Link = null;
        }
    }

    public class GroupShapes
    {
        readonly List<Shape> items;
        internal GroupShapes(List<Shape> items) { this.items = items; }
        public int Count => items.Count;
        /// <summary>
        /// Only a number is taken here: a shape's name goes through Convert.ToInt32 and throws,
        /// though Excel's GroupShapes.Item also accepts a name.
        /// </summary>
        public Shape Item(object Index) => items[Convert.ToInt32(Index) - 1];
    }

    public class ShapeNodes
    {
        readonly List<ShapeNode> nodes;
        internal ShapeNodes(List<ShapeNode> nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public ShapeNode Item(object Index) => nodes[Convert.ToInt32(Index) - 1];
    }

    public class ShapeNode
    {
        // Points is a 1-based 1 x 2 array: [1, 1] is X and [1, 2] is Y.
        internal ShapeNode(float x, float y)
        {
            var a = Array.CreateInstance(typeof(float), new[] { 1, 2 }, new[] { 1, 1 });
            a.SetValue(x, 1, 1);
            a.SetValue(y, 1, 2);
            Points = a;
        }

        public dynamic Points { get; }
    }
}
