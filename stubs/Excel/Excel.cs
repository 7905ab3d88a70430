// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program and cannot be had here).
// A workbook keeps its cells in memory; after every value written, each sheet is written as a
// tab-separated text file "<workbook>-<sheet>.txt" into the folder named by MELVOLIO_EXCEL_DIR
// (else the temp folder), so that an extract can be read. Formatting calls are accepted and ignored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        static int miBooks;

        public bool Visible { get; set; }
        public Workbooks Workbooks { get; }
        public Application Application { get { return (Application)this; } }
        public Window ActiveWindow { get; } = new Window();

        internal _Application() { Workbooks = new Workbooks((Application)this); }

        public double InchesToPoints(double d) { return d * 72; }
        public double CentimetersToPoints(double d) { return d * 72 / 2.54; }

        internal static string sNextBookName() { return "Book" + (++miBooks); }
    }

    public class Application : _Application { }

    public class ApplicationClass : Application { }

    public class Window
    {
        public bool DisplayGridlines { get; set; }
    }

    public class Workbooks
    {
        readonly Application mApp;
        internal Workbooks(Application pApp) { mApp = pApp; }

        // As in Excel, a string template must name an existing workbook file.
        public Workbook Add(object Template)
        {
            // Unlike Excel, which copies the sheets and contents of a template file into the new
            // workbook, this stub returns an empty workbook even when the template file exists; it
            // also ignores a template that is not a string.
            if (Template is string sTemplate && !File.Exists(sTemplate))
                throw new System.Runtime.InteropServices.COMException("'" + sTemplate + "' could not be found.");
            return new Workbook(mApp);
        }
    }

    public class _Workbook
    {
        internal readonly string sName = _Application.sNextBookName();
        public Application Application { get; }
        public Sheets Sheets { get; }
        public Sheets Worksheets { get { return Sheets; } }
        public dynamic ActiveSheet { get { return Sheets.oActive; } }

        internal _Workbook(Application pApp)
        {
            Application = pApp;
            Sheets = new Sheets(this);
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application pApp) : base(pApp) { }
    }

    public class Sheets
    {
        readonly _Workbook mBook;
        readonly List<Worksheet> lSheets = new List<Worksheet>();
        internal Worksheet oActive;

        internal Sheets(_Workbook pBook)
        {
            mBook = pBook;
            oActive = New();
        }

        Worksheet New()
        {
            Worksheet ws = new Worksheet(mBook, "Sheet" + (lSheets.Count + 1));
            lSheets.Add(ws);
            return ws;
        }

        public int Count { get { return lSheets.Count; } }

        /// <summary>
        /// This stub takes only a 1-based sheet number, whereas Excel also accepts a sheet name
        /// here.
        /// </summary>
        public dynamic this[int i] { get { return lSheets[i - 1]; } }

        /// <summary>
        /// This stub ignores Before, After, Count and Type and appends exactly one sheet at the
        /// end, which becomes active. Excel by default inserts before the active sheet and adds
        /// Count sheets.
        /// </summary>
        public dynamic Add(object Before, object After, object Count, object Type) { return oActive = New(); }
    }

    public class _Worksheet
    {
        readonly _Workbook mBook;
        internal readonly Dictionary<long, object> dCells = new Dictionary<long, object>();
        string msName, msFile;

        internal _Worksheet(_Workbook pBook, string psName)
        {
            mBook = pBook;
            msName = psName;
            Cells = new Range(this, 1, 1, 1048576, 16384);
        }

        public string Name
        {
            get { return msName; }
            // This stub accepts any name, including one another sheet already uses. Excel throws
            // on a duplicate name, on one that is too long, or on one with characters it forbids.
            set { msName = value; Save(); }
        }

        public Range Cells { get; }
        public bool DisplayRightToLeft { get; set; }
        public PageSetup PageSetup { get; } = new PageSetup();
        public Shapes Shapes { get; } = new Shapes();
        public RangeIndexer Range { get { return new RangeIndexer(this); } }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range r1 = ToRange(Cell1), r2 = Cell2 == null || Cell2 == Type.Missing ? r1 : ToRange(Cell2);
            return new Range(this, Math.Min(r1.iRow, r2.iRow), Math.Min(r1.iCol, r2.iCol),
                Math.Max(r1.iRow2, r2.iRow2), Math.Max(r1.iCol2, r2.iCol2));
        }

        public void Select(object Replace) { }

        Range ToRange(object o)
        {
            if (o is Range r) return r;
            string[] a = Convert.ToString(o).Split(':');
            Match m1 = Regex.Match(a[0].Replace("$", ""), @"^([A-Za-z]+)(\d+)$");
            Match m2 = Regex.Match(a[a.Length - 1].Replace("$", ""), @"^([A-Za-z]+)(\d+)$");
            return new Range(this, int.Parse(m1.Groups[2].Value), iColumn(m1.Groups[1].Value),
                int.Parse(m2.Groups[2].Value), iColumn(m2.Groups[1].Value));
        }

        static int iColumn(string s)
        {
            int n = 0;
            foreach (char c in s.ToUpperInvariant()) n = n * 26 + (c - 'A' + 1);
            return n;
        }

        internal static long lKey(int r, int c) { return ((long)r << 20) | (uint)c; }

        // A cell's value as Excel shows it: a formula (the R1C1 references, SUM(...) and + - that the
        // extracts write) is computed.
        internal object Value(int r, int c)
        {
            dCells.TryGetValue(lKey(r, c), out object v);
            if (!(v is string s) || !s.StartsWith("=")) return v;
            decimal d = 0;
            foreach (Match m in Regex.Matches(s.Substring(1).Replace(" ", ""), @"([+-]?)(SUM\(([^:)]+):([^)]+)\)|R(\[-?\d+\]|\d+)?C(\[-?\d+\]|\d+)?|[\d.]+)"))
            {
                decimal t = 0;
                if (m.Groups[3].Success)
                {
                    int[] a = Ref(m.Groups[3].Value, r, c), b = Ref(m.Groups[4].Value, r, c);
                    for (int i = Math.Min(a[0], b[0]); i <= Math.Max(a[0], b[0]); i++)
                        for (int j = Math.Min(a[1], b[1]); j <= Math.Max(a[1], b[1]); j++) t += Number(Value(i, j));
                }
                else if (m.Groups[2].Value.StartsWith("R"))
                {
                    int[] a = Ref(m.Groups[2].Value, r, c);
                    t = Number(Value(a[0], a[1]));
                }
                else t = Number(m.Groups[2].Value);
                d += m.Groups[1].Value == "-" ? -t : t;
            }
            return d;
        }

        static int[] Ref(string s, int r, int c)
        {
            Match m = Regex.Match(s, @"^R(\[(-?\d+)\]|(\d+))?C(\[(-?\d+)\]|(\d+))?$");
            int rr = m.Groups[2].Success ? r + int.Parse(m.Groups[2].Value) : m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : r;
            int cc = m.Groups[5].Success ? c + int.Parse(m.Groups[5].Value) : m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : c;
            return new[] { rr, cc };
        }

        static decimal Number(object o)
        {
            decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d);
            return d;
        }

        internal void Set(int r, int c, object v)
        {
            dCells[lKey(r, c)] = v;
            Save();
        }

        // The sheet as tab-separated text: one line a row, from row 1 and column 1 to the last written cell.
        void Save()
        {
            int iRows = 0, iCols = 0;
            foreach (long k in dCells.Keys)
            {
                iRows = Math.Max(iRows, (int)(k >> 20));
                iCols = Math.Max(iCols, (int)(k & 0xFFFFF));
            }
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= iRows; r++)
            {
                for (int c = 1; c <= iCols; c++)
                {
                    if (c > 1) sb.Append('\t');
                    object v = Value(r, c);
                    if (v is DateTime dt) v = dt.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    if (v != null)
                        sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture).Replace('\t', ' ').Replace("\r", "").Replace('\n', ' '));
                }
                sb.Append('\n');
            }
            string sDir = Environment.GetEnvironmentVariable("MELVOLIO_EXCEL_DIR");
            if (string.IsNullOrEmpty(sDir)) sDir = Path.GetTempPath();
            Directory.CreateDirectory(sDir);
            string sFile = Path.Combine(sDir, mBook.sName + "-" + msName + ".txt");
            if (msFile != null && msFile != sFile && File.Exists(msFile)) File.Delete(msFile);
            msFile = sFile;
            File.WriteAllText(sFile, sb.ToString(), Encoding.UTF8);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook pBook, string psName) : base(pBook, psName) { }
    }

    // ws.Range[a, b]
    public class RangeIndexer
    {
        readonly _Worksheet mSheet;
        internal RangeIndexer(_Worksheet pSheet) { mSheet = pSheet; }

        public Range this[object Cell1, object Cell2 = null] { get { return mSheet.get_Range(Cell1, Cell2); } }
    }

    // rng.Item[r, c] = v
    public class RangeItems
    {
        readonly Range mRange;
        internal RangeItems(Range pRange) { mRange = pRange; }

        public object this[object RowIndex, object ColumnIndex = null]
        {
            get { return mRange[RowIndex, ColumnIndex]; }
            set { mRange[RowIndex, ColumnIndex] = value; }
        }
    }

    public class Range
    {
        readonly _Worksheet mSheet;
        internal readonly int iRow, iCol, iRow2, iCol2;

        internal Range(_Worksheet pSheet, int r, int c, int r2, int c2)
        {
            mSheet = pSheet; iRow = r; iCol = c; iRow2 = r2; iCol2 = c2;
        }

        // Relative to the range's first cell, as Excel's Item; one index counts along the rows.
        Range Cell(object RowIndex, object ColumnIndex)
        {
            int r = Convert.ToInt32(RowIndex), c;
            if (ColumnIndex == null || ColumnIndex == Type.Missing)
            {
                int w = iCol2 - iCol + 1;
                c = (r - 1) % w + 1;
                r = (r - 1) / w + 1;
            }
            else c = Convert.ToInt32(ColumnIndex);
            return new Range(mSheet, iRow + r - 1, iCol + c - 1, iRow + r - 1, iCol + c - 1);
        }

        [IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).Value2 = value; }
        }

        public void set_Item(object RowIndex, object ColumnIndex, object RHS) { this[RowIndex, ColumnIndex] = RHS; }
        public RangeItems Item { get { return new RangeItems(this); } }
        public Range Cells { get { return this; } }

        public dynamic Value2
        {
            // This stub returns only the top-left cell's value, even for a multi-cell range,
            // whereas Excel's Value2 gives a two-dimensional array. A computed formula comes back
            // as a decimal and a stored DateTime as a DateTime, where Excel's Value2 gives
            // doubles.
            get { return mSheet.Value(iRow, iCol); }
            set
            {
                if (MergeCells) { mSheet.Set(iRow, iCol, value); return; }
                for (int r = iRow; r <= iRow2; r++)
                    for (int c = iCol; c <= iCol2; c++) mSheet.Set(r, c, value);
            }
        }

        public dynamic Value { get { return Value2; } set { Value2 = value; } }
        public object get_Value(object RangeValueDataType) { return Value2; }

        public void Select() { }

        public bool MergeCells { get; set; }
        public Borders Borders { get; } = new Borders();
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object IndentLevel { get; set; }
        public object NumberFormat { get; set; }
        public object Orientation { get; set; }
        public object ReadingOrder { get; set; }
        public object ShrinkToFit { get; set; }
        public object WrapText { get; set; }
    }

    public class Borders
    {
        public Border this[XlBordersIndex Index] { get { return new Border(); } }
        public object LineStyle { get; set; }
    }

    public class Border
    {
        public object LineStyle { get; set; }
        public object Weight { get; set; }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Name { get; set; }
        public object Size { get; set; }
        public object Underline { get; set; }
    }

    public class Interior
    {
        public object ThemeColor { get; set; }
        public object TintAndShade { get; set; }
    }

    public class PageSetup
    {
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
        public double HeaderMargin { get; set; }
        public XlPageOrientation Orientation { get; set; }
        public XlPaperSize PaperSize { get; set; }
        public string PrintTitleRows { get; set; }
    }

    public class Shapes
    {
        public Shape AddPicture(string Filename, Core.MsoTriState LinkToFile, Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // This stub neither reads nor checks the picture file, whereas Excel throws when it
            // cannot open the file.
            return new Shape();
        }
    }

    public class Shape { }

    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlLineStyle { xlContinuous = 1, xlDash = -4115 }
    public enum XlBorderWeight { xlMedium = -4138 }
    public enum XlPaperSize { xlPaperA4 = 9 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlThemeColor { xlThemeColorDark1 = 1 }
    public enum Constants { xlCenter = -4108, xlLeft = -4131, xlRight = -4152, xlRTL = -5004 }
}

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1 }
}
