// Stand-in for Microsoft Excel, replacing its COM interop assembly Microsoft.Office.Interop.Excel: Excel
// is a host program that can't be had here. Only the members the code calls. Workbooks.Open reads the
// real .xlsx/.xls file (NPOI) and keeps it in memory; PrintOut and PrintPreview write the filled
// workbook into the print-out folder and name it on stdout; Save and SaveAs write the real file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlInsertShiftDirection { xlShiftDown = -4121 }

    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }

    public class Application
    {
        /// <summary>Where PrintOut and PrintPreview write (setting 打印输出目录); tests may point it elsewhere.</summary>
        public static string PrintOutFolder { get { return 打印输出.Folder; } set { 打印输出.Folder = value; } }

        private readonly Workbooks workbooks = new Workbooks();
        public bool Visible { get; set; }
        public bool AlertBeforeOverwriting { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get { return workbooks; } }

        public void Quit()
        {
            workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>Opens the file; a missing file fails as in Excel (COMException).</summary>
        public Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly, [Optional] object Format,
            [Optional] object Password, [Optional] object WriteResPassword, [Optional] object IgnoreReadOnlyRecommended,
            [Optional] object Origin, [Optional] object Delimiter, [Optional] object Editable, [Optional] object Notify,
            [Optional] object Converter, [Optional] object AddToMru, [Optional] object Local, [Optional] object CorruptLoad)
        {
            if (!File.Exists(Filename)) throw 打印输出.找不到(Filename);
            Workbook wb = new Workbook(Filename);
            open.Add(wb);
            return wb;
        }

        /// <summary>Closes every workbook without saving (the callers switch alerts off).</summary>
        public void Close()
        {
            open.Clear();
        }
    }

    public class Workbook
    {
        internal readonly IWorkbook Book;
        internal readonly string FullName;
        private readonly Dictionary<string, ICellStyle> borderStyles = new Dictionary<string, ICellStyle>();

        internal Workbook(string fileName)
        {
            FullName = fileName;
            using (FileStream fs = File.OpenRead(fileName)) Book = WorkbookFactory.Create(fs);
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        public void Save()
        {
            Write(FullName);
        }

        public void SaveAs(object Filename)
        {
            Write(Filename.ToString());
        }

        internal void Write(string file)
        {
            using (FileStream fs = File.Create(file)) Book.Write(fs);
        }

        /// <summary>The style with borders on all four sides (or none), one per original style.</summary>
        internal ICellStyle BorderStyle(ICellStyle original, BorderStyle border)
        {
            string key = original.Index + "/" + border;
            ICellStyle s;
            if (!borderStyles.TryGetValue(key, out s))
            {
                s = Book.CreateCellStyle();
                s.CloneStyleFrom(original);
                s.BorderTop = s.BorderBottom = s.BorderLeft = s.BorderRight = border;
                borderStyles[key] = s;
            }
            return s;
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;
        internal Sheets(Workbook wb) { this.wb = wb; }

        /// <summary>Index: 1-based number or sheet name.</summary>
        public object this[object Index]
        {
            get
            {
                ISheet s = Index is string ? wb.Book.GetSheet((string)Index) : wb.Book.GetSheetAt(Convert.ToInt32(Index) - 1);
                return new Worksheet(wb, s);
            }
        }
    }

    public interface _Worksheet
    {
        void PrintOut([Optional] object From, [Optional] object To, [Optional] object Copies, [Optional] object Preview,
            [Optional] object ActivePrinter, [Optional] object PrintToFile, [Optional] object Collate, [Optional] object PrToFileName);
    }

    public class Worksheet : _Worksheet
    {
        internal readonly Workbook Parent;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook parent, ISheet sheet)
        {
            Parent = parent;
            Sheet = sheet;
        }

        internal int MaxRow { get { return Parent.Book.SpreadsheetVersion.MaxRows; } }
        internal int MaxColumn { get { return Parent.Book.SpreadsheetVersion.MaxColumns; } }

        public Range Rows { get { return new Range(this, 1, 1, MaxRow, MaxColumn, true); } }
        public Range Cells { get { return new Range(this, 1, 1, MaxRow, MaxColumn, false); } }
        public Shapes Shapes { get { return new Shapes(this); } }

        public void PrintOut([Optional] object From, [Optional] object To, [Optional] object Copies, [Optional] object Preview,
            [Optional] object ActivePrinter, [Optional] object PrintToFile, [Optional] object Collate, [Optional] object PrToFileName)
        {
            打印输出.写出("PrintOut", Parent.FullName, ActivePrinter, Parent.Write);
        }

        public void PrintPreview([Optional] object EnableChanges)
        {
            打印输出.写出("PrintPreview", Parent.FullName, null, Parent.Write);
        }

        /// <summary>Width of a column / height of a row (0-based), in points.</summary>
        internal double Size(int index, bool column)
        {
            if (column) return Sheet.GetColumnWidthInPixels(index) * 0.75;
            IRow row = Sheet.GetRow(index);
            return row != null ? row.HeightInPoints : Sheet.DefaultRowHeightInPoints;
        }

        /// <summary>The 0-based column (row) holding a distance in points, and the offset into it.</summary>
        internal int Locate(double points, bool column, out double offset, out double size)
        {
            int i = 0;
            size = Size(0, column);
            while (points >= size)
            {
                points -= size;
                size = Size(++i, column);
            }
            offset = points;
            return i;
        }

        /// <summary>A cell anchor spanning the rectangle given in points from the sheet's top left.</summary>
        internal IClientAnchor Anchor(double left, double top, double right, double bottom)
        {
            IClientAnchor a = Parent.Book.GetCreationHelper().CreateClientAnchor();
            double off, size;
            a.Col1 = Locate(left, true, out off, out size); a.Dx1 = Offset(off, size, true);
            a.Row1 = Locate(top, false, out off, out size); a.Dy1 = Offset(off, size, false);
            a.Col2 = Locate(right, true, out off, out size); a.Dx2 = Offset(off, size, true);
            a.Row2 = Locate(bottom, false, out off, out size); a.Dy2 = Offset(off, size, false);
            a.AnchorType = AnchorType.MoveAndResize;
            return a;
        }

        private int Offset(double points, double size, bool column)
        {
            // .xlsx anchors count in EMU, .xls anchors in 1/1024 of the width or 1/256 of the height.
            if (Sheet is XSSFSheet) return (int)(points * 12700);
            return size <= 0 ? 0 : (int)(points / size * (column ? 1023 : 255));
        }

        internal IDrawing Drawing
        {
            get { return Sheet.DrawingPatriarch ?? Sheet.CreateDrawingPatriarch(); }
        }
    }

    /// <summary>A block of cells, rows r1..r2 and columns c1..c2 (1-based); Rows indexes whole rows.</summary>
    public class Range
    {
        private readonly Worksheet ws;
        private readonly int r1, c1, r2, c2;
        private readonly bool rows;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2, bool rows)
        {
            this.ws = ws;
            this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
            this.rows = rows;
        }

        /// <summary>Rows[i] (a whole row) or Cells[row, column] (column number or letters such as "A").</summary>
        public dynamic this[object RowIndex, [Optional] object ColumnIndex]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = value; }
        }

        private Range At(object rowIndex, object columnIndex)
        {
            int r = r1 + Convert.ToInt32(rowIndex) - 1;
            if (rows) return new Range(ws, r, c1, r, c2, true);
            if (columnIndex is System.Reflection.Missing)
            {
                int n = Convert.ToInt32(rowIndex) - 1, width = c2 - c1 + 1;
                return At(n / width + 1, n % width + 1);
            }
            int c = columnIndex is string ? CellReference.ConvertColStringToIndex((string)columnIndex) + 1 : Convert.ToInt32(columnIndex);
            c = c1 + c - 1;
            return new Range(ws, r, c, r, c, false);
        }

        public Range EntireRow { get { return new Range(ws, r1, 1, r2, ws.MaxColumn, true); } }
        public Borders Borders { get { return new Borders(this); } }

        public double Left { get { return Sum(0, c1 - 1, true); } }
        public double Top { get { return Sum(0, r1 - 1, false); } }
        public double Width { get { return Sum(c1 - 1, c2, true); } }
        public double Height { get { return Sum(r1 - 1, r2, false); } }

        private double Sum(int from, int to, bool column)
        {
            double s = 0;
            for (int i = from; i < to; i++) s += ws.Size(i, column);
            return s;
        }

        /// <summary>The value of the top-left cell; setting writes every cell of the block.</summary>
        public object Value2
        {
            get
            {
                ICell c = ws.Sheet.GetRow(r1 - 1)?.GetCell(c1 - 1);
                if (c == null || c.CellType == CellType.Blank) return null;
                if (c.CellType == CellType.Numeric) return c.NumericCellValue;
                return c.ToString();
            }
            set
            {
                for (int r = r1 - 1; r < r2; r++)
                {
                    IRow row = ws.Sheet.GetRow(r) ?? ws.Sheet.CreateRow(r);
                    for (int c = c1 - 1; c < c2; c++)
                    {
                        ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                        if (value == null) cell.SetBlank();
                        else if (Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
                            cell.SetCellValue(Convert.ToDouble(value));
                        else cell.SetCellValue(value.ToString());
                    }
                }
            }
        }

        /// <summary>The existing cells of the block, row by row.</summary>
        internal IEnumerable<ICell> Existing()
        {
            for (int r = r1 - 1; r < r2 && r <= ws.Sheet.LastRowNum; r++)
            {
                IRow row = ws.Sheet.GetRow(r);
                if (row == null) continue;
                for (int c = c1 - 1; c < c2 && c < row.LastCellNum; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell != null) yield return cell;
                }
            }
        }

        /// <summary>The first cell whose text contains What, or null.</summary>
        public Range Find(object What)
        {
            foreach (ICell cell in Existing())
            {
                if (cell.CellType == CellType.String && cell.StringCellValue.Contains(What.ToString()))
                    return new Range(ws, cell.RowIndex + 1, cell.ColumnIndex + 1, cell.RowIndex + 1, cell.ColumnIndex + 1, false);
            }
            return null;
        }

        /// <summary>Replaces What by Replacement in the text of every cell.</summary>
        public bool Replace(object What, object Replacement)
        {
            string what = What.ToString(), with = Replacement == null ? "" : Replacement.ToString();
            foreach (ICell cell in Existing())
            {
                if (cell.CellType == CellType.String && cell.StringCellValue.Contains(what))
                    cell.SetCellValue(cell.StringCellValue.Replace(what, with));
            }
            return true;
        }

        /// <summary>
        /// Inserts as many rows as the block has before its first row: the rows from there down move
        /// down, and the new rows take the height and cell formats of the row above.
        /// </summary>
        public object Insert([Optional] object Shift, [Optional] object CopyOrigin)
        {
            ISheet s = ws.Sheet;
            int first = r1 - 1, n = r2 - r1 + 1;
            if (first <= s.LastRowNum) s.ShiftRows(first, s.LastRowNum, n, true, false);
            IRow above = first > 0 ? s.GetRow(first - 1) : null;
            for (int i = 0; i < n; i++)
            {
                IRow row = s.GetRow(first + i) ?? s.CreateRow(first + i);
                if (above == null) continue;
                row.Height = above.Height;
                foreach (ICell c in above) (row.GetCell(c.ColumnIndex) ?? row.CreateCell(c.ColumnIndex)).CellStyle = c.CellStyle;
            }
            return true;
        }

        /// <summary>Sets the borders of every cell of the block up to the sheet's last used column.</summary>
        internal void SetBorders(BorderStyle border)
        {
            int last = 0;
            foreach (IRow row in ws.Sheet) last = Math.Max(last, row.LastCellNum);
            for (int r = r1 - 1; r < r2 && r <= Math.Max(ws.Sheet.LastRowNum, r1 - 1); r++)
            {
                IRow row = ws.Sheet.GetRow(r) ?? ws.Sheet.CreateRow(r);
                for (int c = c1 - 1; c < c2 && c < last; c++)
                {
                    ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                    cell.CellStyle = ws.Parent.BorderStyle(cell.CellStyle, border);
                }
            }
        }
    }

    public class Borders
    {
        private readonly Range range;
        private object lineStyle;
        internal Borders(Range range) { this.range = range; }

        /// <summary>xlContinuous (1) draws thin borders round each cell, xlLineStyleNone removes them.</summary>
        public object LineStyle
        {
            get { return lineStyle; }
            set
            {
                lineStyle = value;
                range.SetBorders(Convert.ToInt32(value) == (int)XlLineStyle.xlLineStyleNone ? NPOI.SS.UserModel.BorderStyle.None : NPOI.SS.UserModel.BorderStyle.Thin);
            }
        }
    }

    /// <summary>Pictures and lines on the sheet; positions and sizes in points from the top left.</summary>
    public class Shapes
    {
        private readonly Worksheet ws;
        internal Shapes(Worksheet ws) { this.ws = ws; }

        public void AddPicture(string Filename, object LinkToFile, object SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            string ext = Path.GetExtension(Filename).ToLowerInvariant();
            PictureType type = ext == ".png" ? PictureType.PNG : ext == ".bmp" ? PictureType.BMP : PictureType.JPEG;
            int index = ws.Parent.Book.AddPicture(File.ReadAllBytes(Filename), type);
            ws.Drawing.CreatePicture(ws.Anchor(Left, Top, Left + Width, Top + Height), index);
        }

        /// <summary>A straight black line from the begin point down to the end point.</summary>
        public void AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            IClientAnchor a = ws.Anchor(BeginX, BeginY, EndX, EndY);
            IDrawing d = ws.Drawing;
            if (d is XSSFDrawing)
            {
                XSSFSimpleShape line = ((XSSFDrawing)d).CreateSimpleShape((XSSFClientAnchor)a);
                line.ShapeType = (int)ShapeTypes.Line;
                line.SetLineStyleColor(0, 0, 0);
                line.LineWidth = 1;
            }
            else
            {
                HSSFSimpleShape line = ((HSSFPatriarch)d).CreateSimpleShape((HSSFClientAnchor)a);
                line.ShapeType = HSSFSimpleShape.OBJECT_TYPE_LINE;
                line.SetLineStyleColor(0, 0, 0);
            }
        }
    }
}
