// Stand-in for the Excel automation library: worksheets and ranges, written into NPOI's sheet
// model. Rows and columns are 1-based here as in Excel, 0-based in NPOI.
using System;
using System.Reflection;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Wraps an NPOI sheet as Excel's worksheet object: Cells, Range, Rows and Columns each hand
    /// out a Range over the whole .xls grid of 65536 rows and 256 columns, and that Range's setters
    /// write values and derived cell styles into the NPOI sheet.
    /// </summary>
    public class _Worksheet
    {
        internal const int MaxRow = 65536, MaxCol = 256;
        internal readonly Workbook Book;
        internal readonly ISheet Sheet;

        internal _Worksheet(Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
        }

        public Application Application => Book.Application;

        public string Name => Sheet.SheetName;

        /// <summary>All cells: Cells[row, column] is one cell.</summary>
        public Range Cells => new Range(this, 1, 1, MaxRow, MaxCol, Range.Kind.Cells);

        /// <summary>Range["A1:C3", Missing], Range[cell, cell].</summary>
        public Range Range => Cells;

        /// <summary>All rows: Rows[n] is row n.</summary>
        public Range Rows => new Range(this, 1, 1, MaxRow, MaxCol, Range.Kind.Rows);

        /// <summary>All columns: Columns[n] is column n.</summary>
        public Range Columns => new Range(this, 1, 1, MaxRow, MaxCol, Range.Kind.Columns);

        public Shapes Shapes { get; } = new Shapes();

        public Range get_Range(object Cell1, object Cell2) => Cells[Cell1, Cell2];

        public Range this[object Cell1, object Cell2] => get_Range(Cell1, Cell2);
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook book, ISheet sheet) : base(book, sheet)
        {
        }
    }

    /// <summary>A rectangle of cells (r1, c1)-(r2, c2); whole rows or columns reach the sheet's edge.</summary>
    public class Range
    {
        internal enum Kind { Cells, Rows, Columns }

        readonly _Worksheet ws;
        readonly int r1, c1, r2, c2;
        readonly Kind kind;

        internal Range(_Worksheet ws, int r1, int c1, int r2, int c2, Kind kind = Kind.Cells)
        {
            this.ws = ws;
            this.r1 = r1;
            this.c1 = c1;
            this.r2 = r2;
            this.c2 = c2;
            this.kind = kind;
        }

        bool WholeRows => c1 == 1 && c2 == _Worksheet.MaxCol;
        bool WholeColumns => r1 == 1 && r2 == _Worksheet.MaxRow;
        ISheet Sheet => ws.Sheet;
        internal Workbook Book => ws.Book;

        /// <summary>[row, column] (relative to this range) is a cell; [address or range, address or range] the range spanning both.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (IsNumber(RowIndex) && IsNumber(ColumnIndex))
                {
                    int r = r1 + Convert.ToInt32(RowIndex) - 1, c = c1 + Convert.ToInt32(ColumnIndex) - 1;
                    return new Range(ws, r, c, r, c);
                }
                Range a = Area(RowIndex), b = Area(ColumnIndex) ?? a;
                return new Range(ws, Math.Min(a.r1, b.r1), Math.Min(a.c1, b.c1), Math.Max(a.r2, b.r2), Math.Max(a.c2, b.c2));
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Set(value); }
        }

        /// <summary>Rows[n] is row n, Columns[n] column n; on cells, the n-th cell row by row.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object Index]
        {
            get
            {
                int n = Convert.ToInt32(Index);
                if (kind == Kind.Rows) return new Range(ws, r1 + n - 1, 1, r1 + n - 1, _Worksheet.MaxCol);
                if (kind == Kind.Columns) return new Range(ws, 1, c1 + n - 1, _Worksheet.MaxRow, c1 + n - 1);
                int w = c2 - c1 + 1;
                return this[(n - 1) / w + 1, (n - 1) % w + 1];
            }
        }

        public dynamic get_Item(object RowIndex, object ColumnIndex) => IsNumber(ColumnIndex) ? this[RowIndex, ColumnIndex] : this[RowIndex];

        public Application Application => ws.Application;

        public Range EntireRow => new Range(ws, r1, 1, r2, _Worksheet.MaxCol);

        public Range EntireColumn => new Range(ws, 1, c1, _Worksheet.MaxRow, c2);

        /// <summary>The text the top-left cell shows.</summary>
        public object Text
        {
            get
            {
                ICell cell = Sheet.GetRow(r1 - 1)?.GetCell(c1 - 1);
                return cell == null ? "" : new DataFormatter().FormatCellValue(cell);
            }
        }

        /// <summary>Points from the top of the sheet to the top of this range.</summary>
        public double Top
        {
            get
            {
                double top = 0;
                for (int r = 0; r < r1 - 1; r++) top += Sheet.GetRow(r)?.HeightInPoints ?? Sheet.DefaultRowHeightInPoints;
                return top;
            }
        }

        public Font Font => new Font(this);

        public Borders Borders => new Borders(this);

        public Interior Interior => new Interior(this);

        public object HorizontalAlignment
        {
            set
            {
                // Any value but xlHAlignCenter gives General alignment here, where Excel would
                // apply the alignment asked for, such as left or right.
                var align = Convert.ToInt32(value) == (int)XlHAlign.xlHAlignCenter ? NPOI.SS.UserModel.HorizontalAlignment.Center : NPOI.SS.UserModel.HorizontalAlignment.General;
                Restyle("h" + align, s => s.Alignment = align);
            }
        }

        public object VerticalAlignment
        {
            set
            {
                // Any value but xlVAlignCenter gives bottom alignment here, unlike Excel, which
                // honours top and its other settings.
                var align = Convert.ToInt32(value) == (int)XlVAlign.xlVAlignCenter ? NPOI.SS.UserModel.VerticalAlignment.Center : NPOI.SS.UserModel.VerticalAlignment.Bottom;
                Restyle("v" + align, s => s.VerticalAlignment = align);
            }
        }

        /// <summary>Width of the range's columns, in characters.</summary>
        public object ColumnWidth
        {
            set
            {
                for (int c = c1; c <= c2; c++) Sheet.SetColumnWidth(c - 1, (int)(Convert.ToDouble(value) * 256));
            }
        }

        /// <summary>Height of the range's rows, in points.</summary>
        public object RowHeight
        {
            set
            {
                for (int r = r1; r <= r2; r++) Row(r).HeightInPoints = (float)Convert.ToDouble(value);
            }
        }

        public object Hidden
        {
            set
            {
                // A range that is not whole columns hides its rows here, while Excel refuses to
                // hide a range that is neither whole rows nor whole columns.
                if (WholeColumns)
                    for (int c = c1; c <= c2; c++) Sheet.SetColumnHidden(c - 1, (bool)value);
                else
                    for (int r = r1; r <= r2; r++) Row(r).ZeroHeight = (bool)value;
            }
        }

        public object MergeCells
        {
            set
            {
                // False is ignored here, so nothing is unmerged, unlike Excel, where setting
                // MergeCells to false splits merged areas.
                if ((bool)value) Merge(null);
            }
        }

        /// <summary>
        /// Merges the range into one cell. As in Excel, a merged area it overlaps joins it, and only
        /// the upper-left value is kept.
        /// </summary>
        public void Merge(object Across)
        {
            // Across is ignored, so the whole range becomes one area even when it is true, where
            // Excel would merge each row separately.
            int a1 = r1, b1 = c1, a2 = r2, b2 = c2;
            for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress m = Sheet.GetMergedRegion(i);
                if (m.FirstRow + 1 <= a2 && m.LastRow + 1 >= a1 && m.FirstColumn + 1 <= b2 && m.LastColumn + 1 >= b1)
                {
                    a1 = Math.Min(a1, m.FirstRow + 1); a2 = Math.Max(a2, m.LastRow + 1);
                    b1 = Math.Min(b1, m.FirstColumn + 1); b2 = Math.Max(b2, m.LastColumn + 1);
                    Sheet.RemoveMergedRegion(i);
                    i = Sheet.NumMergedRegions;
                }
            }
            if (a1 == a2 && b1 == b2) return;
            for (int r = a1; r <= a2; r++)
                for (int c = b1; c <= b2; c++)
                    if ((r != a1 || c != b1) && Sheet.GetRow(r - 1)?.GetCell(c - 1) is ICell cell) cell.SetBlank();
            Sheet.AddMergedRegion(new CellRangeAddress(a1 - 1, a2 - 1, b1 - 1, b2 - 1));
        }

        /// <summary>Whole columns: widths fitted to their contents; whole rows: default (fitting) height.</summary>
        public void AutoFit()
        {
            if (WholeColumns)
            {
                int last = 0;
                for (int r = Sheet.FirstRowNum; r <= Sheet.LastRowNum; r++) last = Math.Max(last, Sheet.GetRow(r)?.LastCellNum ?? 0);
                for (int c = c1; c <= Math.Min(c2, last); c++) Sheet.AutoSizeColumn(c - 1);
            }
            else
            {
                for (int r = r1; r <= r2; r++) Row(r).Height = -1;
            }
        }

        internal void Set(object value)
        {
            ICell cell = Cell(r1, c1);
            // Strings are stored as text, so one starting with "=" does not become a formula and a
            // DateTime becomes its ToString text, unlike Excel.
            if (value == null) cell.SetBlank();
            else if (value is bool b) cell.SetCellValue(b);
            else if (IsNumber(value)) cell.SetCellValue(Convert.ToDouble(value));
            else cell.SetCellValue(value.ToString());
        }

        /// <summary>Gives each cell of the range (whole rows: their cells and the rows' own format) a style derived from its own by change.</summary>
        internal void Restyle(string key, Action<ICellStyle> change)
        {
            if (WholeRows)
            {
                for (int r = r1; r <= r2; r++)
                {
                    IRow row = Row(r);
                    row.RowStyle = Derive(row.RowStyle ?? Book.Wb.GetCellStyleAt(0), key, change);
                    foreach (ICell cell in row) cell.CellStyle = Derive(cell.CellStyle, key, change);
                }
                return;
            }
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                {
                    ICell cell = Cell(r, c);
                    cell.CellStyle = Derive(cell.CellStyle, key, change);
                }
        }

        ICellStyle Derive(ICellStyle from, string key, Action<ICellStyle> change)
        {
            key = from.Index + "|" + key;
            if (!Book.Styles.TryGetValue(key, out ICellStyle style))
            {
                style = Book.Wb.CreateCellStyle();
                style.CloneStyleFrom(from);
                change(style);
                Book.Styles[key] = style;
            }
            return style;
        }

        IRow Row(int r) => Sheet.GetRow(r - 1) ?? Sheet.CreateRow(r - 1);

        ICell Cell(int r, int c)
        {
            IRow row = Row(r);
            ICell cell = row.GetCell(c - 1);
            if (cell == null)
            {
                cell = row.CreateCell(c - 1);
                if (row.RowStyle != null) cell.CellStyle = row.RowStyle;
            }
            return cell;
        }

        /// <summary>An address ("B2", "C2:H4") or a range; Missing or null gives null.</summary>
        Range Area(object where)
        {
            if (where is Range range) return range;
            if (where == null || where is Missing) return null;
            string[] parts = where.ToString().Replace("$", "").Split(':');
            CellReference a = new CellReference(parts[0]), b = new CellReference(parts[parts.Length - 1]);
            return new Range(ws, a.Row + 1, a.Col + 1, b.Row + 1, b.Col + 1);
        }

        static bool IsNumber(object o) => o is int || o is short || o is long || o is double || o is float || o is decimal || o is byte;
    }

    public class Font
    {
        readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Name
        {
            set { Change("name" + value, f => f.FontName = value.ToString()); }
        }

        /// <summary>In points.</summary>
        public object Size
        {
            set { Change("size" + value, f => f.FontHeightInPoints = Convert.ToDouble(value)); }
        }

        void Change(string key, Action<IFont> change)
        {
            IWorkbook wb = range.Book.Wb;
            range.Restyle("font" + key, s =>
            {
                // Only the name, height, boldness and colour carry over to the new font, so
                // italic, underline and the other attributes an Excel font keeps are dropped.
                IFont old = s.GetFont(wb), font = wb.CreateFont();
                font.FontName = old.FontName;
                font.FontHeight = old.FontHeight;
                font.IsBold = old.IsBold;
                font.Color = old.Color;
                change(font);
                s.SetFont(font);
            });
        }
    }

    public class Borders
    {
        readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        /// <summary>Every edge of every cell: xlContinuous a thin line, xlDot dots, xlLineStyleNone none.</summary>
        public object LineStyle
        {
            set
            {
                int style = Convert.ToInt32(value);
                // Styles other than xlContinuous and xlDot give no border here, where Excel would
                // draw dashes or its other line styles.
                BorderStyle line = style == (int)XlLineStyle.xlContinuous ? BorderStyle.Thin : style == (int)XlLineStyle.xlDot ? BorderStyle.Dotted : BorderStyle.None;
                range.Restyle("border" + line, s => s.BorderTop = s.BorderBottom = s.BorderLeft = s.BorderRight = line);
            }
        }
    }

    public class Interior
    {
        readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        /// <summary>Fill colour from Excel's palette (its index n is NPOI's n + 7); xlColorIndexNone for no fill.</summary>
        public object ColorIndex
        {
            set
            {
                int index = Convert.ToInt32(value);
                range.Restyle("fill" + index, s =>
                {
                    s.FillPattern = index == (int)XlColorIndex.xlColorIndexNone ? FillPattern.NoFill : FillPattern.SolidForeground;
                    if (index != (int)XlColorIndex.xlColorIndexNone) s.FillForegroundColor = (short)(index + 7);
                });
            }
        }
    }
}
