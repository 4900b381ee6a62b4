// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Range (a rectangle of cells on a sheet), its
// formats (Font, Characters, Interior, Borders) and its indexed properties (Address[...], Characters[...]).
// Geometry is that of default cells: columns 48 points wide, rows 15 points high.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class Range : IEnumerable
    {
        internal const double ColumnWidth = 48, RowHeight = 15;
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        readonly int kind; // 0 cells, 1 rows, 2 columns

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, int kind = 0)
        {
            Sheet = sheet;
            R1 = Math.Min(r1, r2); C1 = Math.Min(c1, c2); R2 = Math.Max(r1, r2); C2 = Math.Max(c1, c2);
            this.kind = kind;
        }

        public Worksheet Worksheet => Sheet;
        public dynamic Parent => Sheet;
        public Application Application => Sheet.Application;
        public int Row => R1;
        public int Column => C1;
        public int Count => kind == 1 ? R2 - R1 + 1 : kind == 2 ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1);
        public Range Rows => new Range(Sheet, R1, C1, R2, C2, 1);
        public Range Columns => new Range(Sheet, R1, C1, R2, C2, 2);
        public dynamic Left => (C1 - 1) * ColumnWidth;
        public dynamic Top => (R1 - 1) * RowHeight;
        public dynamic Width => (C2 - C1 + 1) * ColumnWidth;
        public dynamic Height => (R2 - R1 + 1) * RowHeight;
        public Range Next => new Range(Sheet, R1, C1 + 1, R1, C1 + 1);

        // Cells[row, column] counts from this range's top-left cell; Cells[n] runs along the rows.
        public Range this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                int r = Convert.ToInt32(RowIndex) - 1, c;
                if (ColumnIndex == null || ColumnIndex is Missing) { c = r % (C2 - C1 + 1); r /= C2 - C1 + 1; }
                else c = Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, R1 + r, C1 + c, R1 + r, C1 + c);
            }
        }

        public IEnumerator GetEnumerator()
        {
            if (kind == 1)
                for (var r = R1; r <= R2; r++) yield return new Range(Sheet, r, C1, r, C2);
            else if (kind == 2)
                for (var c = C1; c <= C2; c++) yield return new Range(Sheet, R1, c, R2, c);
            else
                for (var r = R1; r <= R2; r++)
                for (var c = C1; c <= C2; c++) yield return new Range(Sheet, r, c, r, c);
        }

        // A multi-cell range gives a 1-based object[,] as Excel does; setting one spreads it, setting any other
        // value fills every cell (a merged area keeps it in its top-left cell); Type.Missing or null clears.
        public dynamic Value
        {
            get
            {
                if (R1 == R2 && C1 == C2) return Sheet.Peek(R1, C1).Value;
                var a = Array.CreateInstance(typeof(object), new[] { R2 - R1 + 1, C2 - C1 + 1 }, new[] { 1, 1 });
                for (var r = R1; r <= R2; r++)
                for (var c = C1; c <= C2; c++) a.SetValue(Sheet.Peek(r, c).Value, r - R1 + 1, c - C1 + 1);
                return a;
            }
            set
            {
                object v = value;
                var a = v as Array;
                for (var r = R1; r <= R2; r++)
                for (var c = C1; c <= C2; c++)
                {
                    // Excel spreads a one-dimensional array along a row and fills cells past a
                    // smaller two-dimensional array with #N/A. Here a one-dimensional array is
                    // stored whole in every cell, and a smaller two-dimensional array throws when
                    // GetValue runs past its bounds.
                    var x = a != null && a.Rank == 2 ? a.GetValue(a.GetLowerBound(0) + r - R1, a.GetLowerBound(1) + c - C1) : v;
                    var m = Sheet.MergeAt(r, c);
                    Sheet.Cell(r, c).Value = x is Missing || (m != null && (m.R1 != r || m.C1 != c)) ? null : x;
                }
            }
        }

        /// <summary>
        /// In Excel, Value2 differs from Value by giving dates and currency as plain doubles. Here
        /// it is the same as Value, so a stored DateTime comes back as a DateTime.
        /// </summary>
        public dynamic Value2 { get => Value; set => Value = value; }
        /// <summary>
        /// Excel's Text applies the cell's NumberFormat and gives Null when the cells show
        /// different text. This stub ignores NumberFormat and formats only the top-left value with
        /// the invariant culture.
        /// </summary>
        public dynamic Text => Format(Sheet.Peek(R1, C1).Value);

        internal static string Format(object v) =>
            v is bool b ? (b ? "TRUE" : "FALSE") : Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";

        public dynamic NumberFormat { get => Common((r, c) => Sheet.Peek(r, c).NumberFormat); set { string v = value; Each(d => d.NumberFormat = v); } }
        public dynamic WrapText { get => Common((r, c) => Sheet.Peek(r, c).WrapText); set { bool v = value; Each(d => d.WrapText = v); } }
        public dynamic Locked { get => Common((r, c) => Sheet.Peek(r, c).Locked); set { bool v = value; Each(d => d.Locked = v); } }
        public dynamic HorizontalAlignment { get => Common((r, c) => Sheet.Peek(r, c).HAlign); set { int v = (int)value; Each(d => d.HAlign = v); } }
        public dynamic VerticalAlignment { get => Common((r, c) => Sheet.Peek(r, c).VAlign); set { int v = (int)value; Each(d => d.VAlign = v); } }
        public dynamic Orientation { get => Common((r, c) => Sheet.Peek(r, c).Orientation); set { int v = (int)value; Each(d => d.Orientation = v); } }

        // True or false when all cells agree, DBNull.Value when they are mixed.
        public dynamic MergeCells
        {
            get => Common((r, c) => Sheet.MergeAt(r, c) != null);
            set { if ((bool)value) Merge(); else UnMerge(); }
        }

        public Range MergeArea => Sheet.MergeAt(R1, C1) ?? this;

        /// <summary>
        /// Excel warns before discarding values outside the top-left cell unless DisplayAlerts is
        /// off. This stub never checks DisplayAlerts and clears them silently.
        /// </summary>
        public void Merge()
        {
            UnMerge();
            if (R1 == R2 && C1 == C2) return;
            Sheet.Merges.Add(new Range(Sheet, R1, C1, R2, C2));
            foreach (Range cell in this)
                if (cell.R1 != R1 || cell.C1 != C1) Sheet.Cell(cell.R1, cell.C1).Value = null;
        }

        void UnMerge() => Sheet.Merges.RemoveAll(m => Overlaps(m));

        public Font Font => new Font(this);
        public Interior Interior => new Interior(this);
        public Borders Borders => new Borders(this);
        public Indexer<Characters> Characters => new Indexer<Characters>((start, length) => new Characters(this));
        public RangeAddress Address => new RangeAddress(this);

        // The workbook Name that refers to exactly this range (for the top-left cell of a merged area, to
        // that area, as Excel treats a merged cell); Excel fails when there is none.
        public dynamic Name
        {
            get => Sheet.Book.Names.List.FirstOrDefault(n => n.Target != null && (n.Target.Same(this) || n.Target.Same(MergeArea) && MergeArea.R1 == R1 && MergeArea.C1 == C1))
                ?? throw new COMException("No name refers to " + Address[true, true], unchecked((int)0x800A03EC));
            set => Sheet.Book.Names.Add((string)value, this);
        }

        public object Select()
        {
            if (Application.ActiveWorkbook?.Active != Sheet)
                throw new COMException("Select method of Range class failed", unchecked((int)0x800A03EC));
            Sheet.Selection = this;
            Application.SelectionChanged(Sheet, this);
            return true;
        }

        public object ClearContents()
        {
            Each(d => d.Value = null);
            return true;
        }

        // Cells hold no hyperlinks in this stand-in, so there is nothing to clear.
        public object ClearHyperlinks() => true;

        public Comment AddComment(object Text = null)
        {
            var d = Sheet.Cell(R1, C1);
            if (d.Comment != null) throw new COMException("The cell has a comment already", unchecked((int)0x800A03EC));
            d.Comment = Text as string ?? "";
            return new Comment(new Range(Sheet, R1, C1, R1, C1));
        }

        // Searches the cells that hold a value, by rows or by columns, starting after After (or the top-left cell)
        // and wrapping; What may use Excel's wildcards * and ?. Nothing found gives null.
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null,
            object SearchDirection = null, object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            // LookIn, LookAt, MatchCase, MatchByte and SearchFormat are ignored, so matching is
            // always case-insensitive and may hit part of a cell's text. Excel honours xlWhole and
            // MatchCase true, and it remembers these settings between calls.
            var pattern = new Regex(Regex.Escape(Format(What)).Replace(@"\*", ".*").Replace(@"\?", "."), RegexOptions.IgnoreCase);
            var byColumns = SearchOrder is XlSearchOrder o && o == XlSearchOrder.xlByColumns;
            (int, int) Key(int r, int c) => byColumns ? (c, r) : (r, c);
            var hits = Sheet.Data.Where(kv => Contains(kv.Key.Item1, kv.Key.Item2) && kv.Value.Value != null && pattern.IsMatch(Format(kv.Value.Value)))
                .Select(kv => Key(kv.Key.Item1, kv.Key.Item2)).OrderBy(k => k).ToList();
            if (hits.Count == 0) return null;
            var start = After is Range a ? Key(a.R1, a.C1) : Key(R1, C1);
            var back = SearchDirection is XlSearchDirection d && d == XlSearchDirection.xlPrevious;
            var found = back ? hits.Where(h => h.CompareTo(start) < 0).DefaultIfEmpty(hits.Last()).Last()
                : hits.Where(h => h.CompareTo(start) > 0).DefaultIfEmpty(hits.First()).First();
            var (r0, c0) = byColumns ? (found.Item2, found.Item1) : found;
            return new Range(Sheet, r0, c0, r0, c0);
        }

        internal bool Contains(int r, int c) => r >= R1 && r <= R2 && c >= C1 && c <= C2;
        internal bool Overlaps(Range o) => o.Sheet == Sheet && o.R1 <= R2 && o.R2 >= R1 && o.C1 <= C2 && o.C2 >= C1;
        internal bool Same(Range o) => o.Sheet == Sheet && o.R1 == R1 && o.C1 == C1 && o.R2 == R2 && o.C2 == C2;

        internal void Each(Action<CellData> set)
        {
            for (var r = R1; r <= R2; r++)
            for (var c = C1; c <= C2; c++) set(Sheet.Cell(r, c));
        }

        object Common(Func<int, int, object> get)
        {
            var first = get(R1, C1);
            for (var r = R1; r <= R2; r++)
            for (var c = C1; c <= C2; c++)
                if (!Equals(get(r, c), first)) return DBNull.Value;
            return first;
        }

        internal string Addr(bool rowAbsolute, bool columnAbsolute, bool r1c1, bool external)
        {
            string Cell(int r, int c) => r1c1 ? "R" + r + "C" + c : (columnAbsolute ? "$" : "") + ColumnName(c) + (rowAbsolute ? "$" : "") + r;
            var a = Cell(R1, C1) + (R1 == R2 && C1 == C2 ? "" : ":" + Cell(R2, C2));
            return external ? Quote("[" + Sheet.Book.Name + "]" + Sheet.Name) + "!" + a : a;
        }

        internal static string Quote(string sheet) => Regex.IsMatch(sheet, @"^[\[A-Za-z_][\w.\[\]]*$") ? sheet : "'" + sheet.Replace("'", "''") + "'";

        internal static string ColumnName(int c)
        {
            var s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        static readonly Regex Reference = new Regex(@"^=?(?:(?:'(?<s>(?:[^']|'')+)'|(?<s>[^!'=]+))!)?\$?(?<c1>[A-Za-z]{1,3})\$?(?<r1>\d{1,7})(?::\$?(?<c2>[A-Za-z]{1,3})\$?(?<r2>\d{1,7}))?$");

        // Reads "A1", "$A$1:$B$2", "Sheet1!$A$1" or "='My sheet'!A1"; sheet is null when the text names none.
        internal static bool Parse(string text, out string sheet, out int r1, out int c1, out int r2, out int c2)
        {
            var m = Reference.Match(text ?? "");
            int Col(string s) => s.ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
            sheet = m.Groups["s"].Success ? m.Groups["s"].Value.Replace("''", "'") : null;
            r1 = m.Success ? int.Parse(m.Groups["r1"].Value) : 0;
            c1 = m.Success ? Col(m.Groups["c1"].Value) : 0;
            r2 = m.Groups["r2"].Success ? int.Parse(m.Groups["r2"].Value) : r1;
            c2 = m.Groups["c2"].Success ? Col(m.Groups["c2"].Value) : c1;
            return m.Success && new[] { r1, r2 }.All(r => r >= 1 && r <= MaxRow) && new[] { c1, c2 }.All(c => c >= 1 && c <= MaxColumn);
        }
    }

    // An indexed property of the interop (Range[...], Characters[...]), as an object with an indexer.
    public sealed class Indexer<T>
    {
        readonly Func<object, object, T> get;
        internal Indexer(Func<object, object, T> get) { this.get = get; }
        public T this[object Arg1, object Arg2 = null] => get(Arg1, Arg2 is Missing ? null : Arg2);
    }

    public sealed class RangeAddress
    {
        readonly Range range;
        internal RangeAddress(Range range) { this.range = range; }

        /// <summary>
        /// RelativeTo is never read. With xlR1C1, RowAbsolute and ColumnAbsolute are ignored and
        /// the address is always absolute, such as R2C3. Excel gives relative forms like R[1]C[2]
        /// when they are false.
        /// </summary>
        public string this[object RowAbsolute = null, object ColumnAbsolute = null, object ReferenceStyle = null, object External = null, object RelativeTo = null] =>
            range.Addr(!(RowAbsolute is false), !(ColumnAbsolute is false), ReferenceStyle is XlReferenceStyle s && s == XlReferenceStyle.xlR1C1, External is true);
    }

    // What a cell holds besides its position; a fresh instance is an empty cell with Excel's default format.
    internal sealed class CellData
    {
        internal static readonly CellData Empty = new CellData();
        public object Value;
        public string NumberFormat = "General", FontName = "Calibri", Comment;
        public double FontSize = 11, FontColor, Interior = 16777215;
        public bool Bold, Italic, Subscript, Superscript, WrapText, Locked = true;
        public int Underline = (int)XlUnderlineStyle.xlUnderlineStyleNone, HAlign = (int)XlHAlign.xlHAlignGeneral, VAlign = (int)XlVAlign.xlVAlignBottom, Orientation = -4128;
        public readonly Edge[] Edges = new Edge[4]; // left, top, bottom, right (XlBordersIndex - xlEdgeLeft)
        internal bool Used => Edges.Any(e => e != null) || !WorkbookFile.SameFields(this, Empty);
    }

    internal sealed class Edge
    {
        internal static readonly Edge None = new Edge();
        public int LineStyle = -4142, Weight = (int)XlBorderWeight.xlThin;
        public double Color;
    }

    // Reads the range's top-left cell, writes every cell of the range.
    public class Font
    {
        readonly Range range;
        internal Font(Range range) { this.range = range; }
        /// <summary>
        /// In Excel, a Font property read over cells that differ gives Null. Here every getter
        /// returns the top-left cell's value, even when the rest of the range differs.
        /// </summary>
        CellData D => range.Sheet.Peek(range.R1, range.C1);
        static readonly int[] Palette = { 0x000000, 0xFFFFFF, 0x0000FF, 0x00FF00, 0xFF0000, 0x00FFFF, 0xFF00FF, 0xFFFF00 };

        public dynamic Name { get => D.FontName; set { string v = value; range.Each(d => d.FontName = v); } }
        public dynamic Size { get => D.FontSize; set { double v = Convert.ToDouble(value); range.Each(d => d.FontSize = v); } }
        public dynamic Bold { get => D.Bold; set { bool v = value; range.Each(d => d.Bold = v); } }
        public dynamic Italic { get => D.Italic; set { bool v = value; range.Each(d => d.Italic = v); } }
        public dynamic Subscript { get => D.Subscript; set { bool v = value; range.Each(d => d.Subscript = v); } }
        public dynamic Superscript { get => D.Superscript; set { bool v = value; range.Each(d => d.Superscript = v); } }
        public dynamic Color { get => D.FontColor; set { double v = Convert.ToDouble(value); range.Each(d => d.FontColor = v); } }
        /// <summary>
        /// Excel accepts indexes 1 to 56 and can read ColorIndex back. This stub has only a setter,
        /// and any index outside 1 to 8 throws IndexOutOfRangeException from Palette.
        /// </summary>
        public dynamic ColorIndex { set => Color = Palette[(int)value - 1]; }

        // True sets a single underline, false none; the value read is an XlUnderlineStyle number.
        public dynamic Underline
        {
            get => D.Underline;
            set { object o = value; var v = o is bool b ? (int)(b ? XlUnderlineStyle.xlUnderlineStyleSingle : XlUnderlineStyle.xlUnderlineStyleNone) : Convert.ToInt32(o); range.Each(d => d.Underline = v); }
        }

        // A background is a chart text's; for cell text Excel gives Null (DBNull.Value), which the add-in reads as
        // xlBackgroundAutomatic.
        public dynamic Background => DBNull.Value;
    }

    // Without rich text in this stand-in, any characters of a cell carry the cell's font.
    public class Characters
    {
        internal Characters(Range range) { Font = range.Font; }
        public Font Font { get; }
    }

    public class Interior
    {
        readonly Range range;
        internal Interior(Range range) { this.range = range; }
        public dynamic Color { get => range.Sheet.Peek(range.R1, range.C1).Interior; set { double v = Convert.ToDouble(value); range.Each(d => d.Interior = v); } }
    }

    public class Borders
    {
        readonly Range range;
        internal Borders(Range range) { this.range = range; }
        public Border this[XlBordersIndex Index] => new Border(range, Index - XlBordersIndex.xlEdgeLeft);
    }

    // An outer edge of the range: read at its first cell, written along all its cells.
    public class Border
    {
        readonly Range range;
        readonly int edge;
        internal Border(Range range, int edge) { this.range = range; this.edge = edge; }

        Range Line => edge == 0 ? new Range(range.Sheet, range.R1, range.C1, range.R2, range.C1)
            : edge == 1 ? new Range(range.Sheet, range.R1, range.C1, range.R1, range.C2)
            : edge == 2 ? new Range(range.Sheet, range.R2, range.C1, range.R2, range.C2)
            : new Range(range.Sheet, range.R1, range.C2, range.R2, range.C2);

        Edge Get { get { var l = Line; return l.Sheet.Peek(l.R1, l.C1).Edges[edge] ?? Edge.None; } }
        /// <summary>
        /// Each cell keeps its own four edges here. Setting B1's left edge leaves A1's right edge
        /// unset, where in Excel the two are one shared line.
        /// </summary>
        void Set(Action<Edge> set) => Line.Each(d => set(d.Edges[edge] ?? (d.Edges[edge] = new Edge())));

        public dynamic LineStyle { get => Get.LineStyle; set { int v = (int)value; Set(e => e.LineStyle = v); } }
        public dynamic Weight { get => Get.Weight; set { int v = (int)value; Set(e => e.Weight = v); } }
        public dynamic Color { get => Get.Color; set { double v = Convert.ToDouble(value); Set(e => e.Color = v); } }
    }
}
