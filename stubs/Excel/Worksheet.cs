// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Worksheet with its cells, merged areas,
// comments, custom properties, shapes, page setup and VBA module.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly Dictionary<(int, int), CellData> Data = new Dictionary<(int, int), CellData>();
        internal readonly List<Range> Merges = new List<Range>();
        internal readonly List<Shape> ShapeList = new List<Shape>();
        internal readonly List<CustomProperty> Properties = new List<CustomProperty>();
        internal readonly VBComponent Module;
        internal Range Selection;
        internal int ShapeCount;

        internal Worksheet(Workbook book, string name, string codeName)
        {
            Book = book;
            Name = name;
            _CodeName = codeName;
            Module = new VBComponent(this);
            Selection = new Range(this, 1, 1, 1, 1);
        }

        /// <summary>
        /// A name is stored as given, with no check of its length, of characters Excel forbids or
        /// of a clash with another sheet's name; Excel throws for such names.
        /// </summary>
        public string Name { get; set; }
        public string CodeName => _CodeName;
        public string _CodeName { get; set; }
        public int Index => Book.SheetList.IndexOf(this) + 1;
        public dynamic Parent => Book;
        public Application Application => Book.Application;
        public PageSetup PageSetup { get; } = new PageSetup();
        public Shapes Shapes => new Shapes(this);
        public CustomProperties CustomProperties => new CustomProperties(Properties);
        public Range Cells => new Range(this, 1, 1, Excel.Range.MaxRow, Excel.Range.MaxColumn);

        public Comments Comments => new Comments(Data.Where(kv => kv.Value.Comment != null).OrderBy(kv => kv.Key)
            .Select(kv => new Comment(new Range(this, kv.Key.Item1, kv.Key.Item2, kv.Key.Item1, kv.Key.Item2))).ToList());

        // Range["A1"], Range["$A$1:$B$2"], Range[name of a workbook Name on this sheet], Range[cell1, cell2].
        public Indexer<Range> Range => new Indexer<Range>((cell1, cell2) =>
        {
            Range a = Resolve(cell1), b = cell2 == null ? a : Resolve(cell2);
            return new Range(this, Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2));
        });

        // The bounding box of the cells that hold a value, a format or a comment, and of the merged areas.
        public Range UsedRange
        {
            get
            {
                var keys = Data.Where(kv => kv.Value.Used).Select(kv => kv.Key)
                    .Concat(Merges.SelectMany(m => new[] { (m.R1, m.C1), (m.R2, m.C2) })).ToList();
                return keys.Count == 0 ? new Range(this, 1, 1, 1, 1)
                    : new Range(this, keys.Min(k => k.Item1), keys.Min(k => k.Item2), keys.Max(k => k.Item1), keys.Max(k => k.Item2));
            }
        }

        public void Activate() => Application.Activate(Book, this);

        Range Resolve(object cell)
        {
            if (cell is Range r) return r;
            var text = (string)cell;
            if (Excel.Range.Parse(text, out var sheet, out var r1, out var c1, out var r2, out var c2) && (sheet == null || sheet == Name))
                return new Range(this, r1, c1, r2, c2);
            var target = Book.Names.Find(text)?.Target;
            if (target != null && target.Sheet == this) return target;
            throw new COMException("No range " + text + " on " + Name, unchecked((int)0x800A03EC));
        }

        internal CellData Peek(int r, int c) => Data.TryGetValue((r, c), out var d) ? d : CellData.Empty;
        internal CellData Cell(int r, int c) => Data.TryGetValue((r, c), out var d) ? d : Data[(r, c)] = new CellData();
        internal Range MergeAt(int r, int c) => Merges.FirstOrDefault(m => m.Contains(r, c));
    }

    public class Comments : IEnumerable
    {
        readonly List<Comment> list;
        internal Comments(List<Comment> list) { this.list = list; }
        public int Count => list.Count;
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class Comment
    {
        readonly Range cell;
        internal Comment(Range cell) { this.cell = cell; }
        public dynamic Parent => cell;

        // Gives the text; the arguments that would replace it are not taken.
        public string Text(object Text = null, object Start = null, object Overwrite = null) => cell.Sheet.Peek(cell.R1, cell.C1).Comment;

        public void Delete() => cell.Sheet.Cell(cell.R1, cell.C1).Comment = null;
    }

    public class CustomProperties : IEnumerable
    {
        readonly List<CustomProperty> list;
        internal CustomProperties(List<CustomProperty> list) { this.list = list; }
        public int Count => list.Count;

        public CustomProperty this[object Index] =>
            (Index is string s ? list.Find(p => p.Name == s) : list.ElementAtOrDefault(Convert.ToInt32(Index) - 1))
            ?? throw new COMException("No custom property " + Index, unchecked((int)0x800A03EC));

        public CustomProperty Add(string Name, object Value)
        {
            var property = new CustomProperty(Name, Value);
            list.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    public class CustomProperty
    {
        internal CustomProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public dynamic Value { get; set; }
    }

    // Zoom is false while the sheet is fitted to pages (FitToPagesWide/Tall), a number otherwise.
    public class PageSetup
    {
        XlPaperSize paperSize = XlPaperSize.xlPaperA4;
        XlPageOrientation orientation = XlPageOrientation.xlPortrait;
        object zoom = 100, wide = 1, tall = 1;
        internal bool Fit;

        public XlPaperSize PaperSize { get => paperSize; set => paperSize = value; }
        public XlPageOrientation Orientation { get => orientation; set => orientation = value; }
        public dynamic FitToPagesWide { get => wide; set => wide = value; }
        public dynamic FitToPagesTall { get => tall; set => tall = value; }

        public dynamic Zoom
        {
            get => Fit ? false : zoom;
            set { object v = value; Fit = v is bool; if (!Fit) zoom = v; }
        }
    }
}
