// Stands in for Microsoft.Office.Interop.Excel (Excel automation through COM), which needs Excel
// itself. Only the members EmployeeSearchCriteria.GenerateExcelSheet calls are here. They write
// straight into an NPOI workbook (the cells, merges, fonts, alignment, row heights, column widths
// and borders the code sets), and SaveAs saves it as an Excel 97 workbook (.xls), which Excel and
// LibreOffice open.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }

    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>No Excel runs behind the stand-in, so there is nothing to end.</summary>
        public void Quit()
        {
        }
    }

    /// <summary>The creatable class behind Application, as in the interop assembly.</summary>
    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one empty sheet; no template is read.</summary>
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly HSSFWorkbook book = new HSSFWorkbook();
        private readonly Worksheet sheet;

        internal Workbook()
        {
            sheet = new Worksheet(book.CreateSheet("Sheet1"));
        }

        public object ActiveSheet => sheet;
        public Styles Styles { get; } = new Styles();

        /// <summary>Writes the workbook to Filename as an Excel 97 workbook, the format xlWorkbookNormal names.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (FileStream file = File.Create((string)Filename))
                book.Write(file);
        }

        /// <summary>Closes without saving; only SaveAs writes the file.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Close();
        }
    }

    public class Styles
    {
        private readonly HashSet<string> names = new HashSet<string>();

        public Style Add(string Name, object BasedOn)
        {
            if (!names.Add(Name))
                throw new ArgumentException("A style named " + Name + " already exists.");
            return new Style();
        }
    }

    public class Style
    {
        public Font Font { get; } = new Font(null);
    }

    /// <summary>A range's font sets each setting on the range's cells; a style's font keeps it.</summary>
    public class Font
    {
        private readonly Range range;
        internal double? Points;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Bold
        {
            set { range?.SetFont(Convert.ToBoolean(value), null); }
        }

        public object Size
        {
            set { Points = Convert.ToDouble(value); range?.SetFont(null, Points); }
        }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        public Border this[XlBordersIndex Index] => new Border(range, Index);
    }

    public class Border
    {
        private readonly Range range;
        private readonly XlBordersIndex index;

        internal Border(Range range, XlBordersIndex index)
        {
            this.range = range;
            this.index = index;
        }

        /// <summary>A thin line in the palette colour nearest Color; Excel colours are BGR numbers, red in the low byte.</summary>
        public object Color
        {
            set
            {
                int bgr = Convert.ToInt32(value);
                short color = ((HSSFWorkbook)range.Sheet.Workbook).GetCustomPalette().FindSimilarColor((byte)bgr, (byte)(bgr >> 8), (byte)(bgr >> 16)).Indexed;
                CellRangeAddress a = range.Address;
                switch (index)
                {
                    case XlBordersIndex.xlEdgeTop: Line(a.FirstRow, a.FirstRow, a.FirstColumn, a.LastColumn, CellUtil.BORDER_TOP, CellUtil.TOP_BORDER_COLOR, color); break;
                    case XlBordersIndex.xlEdgeBottom: Line(a.LastRow, a.LastRow, a.FirstColumn, a.LastColumn, CellUtil.BORDER_BOTTOM, CellUtil.BOTTOM_BORDER_COLOR, color); break;
                    case XlBordersIndex.xlEdgeLeft: Line(a.FirstRow, a.LastRow, a.FirstColumn, a.FirstColumn, CellUtil.BORDER_LEFT, CellUtil.LEFT_BORDER_COLOR, color); break;
                    case XlBordersIndex.xlEdgeRight: Line(a.FirstRow, a.LastRow, a.LastColumn, a.LastColumn, CellUtil.BORDER_RIGHT, CellUtil.RIGHT_BORDER_COLOR, color); break;
                    case XlBordersIndex.xlInsideHorizontal: Line(a.FirstRow, a.LastRow - 1, a.FirstColumn, a.LastColumn, CellUtil.BORDER_BOTTOM, CellUtil.BOTTOM_BORDER_COLOR, color); break;
                    case XlBordersIndex.xlInsideVertical: Line(a.FirstRow, a.LastRow, a.FirstColumn, a.LastColumn - 1, CellUtil.BORDER_RIGHT, CellUtil.RIGHT_BORDER_COLOR, color); break;
                }
            }
        }

        private void Line(int r1, int r2, int c1, int c2, string side, string sideColor, short color)
        {
            if (r1 <= r2 && c1 <= c2)
                range.Format(new CellRangeAddress(r1, r2, c1, c2), cell => new Dictionary<string, object> { [side] = BorderStyle.Thin, [sideColor] = color });
        }
    }

    /// <summary>A rectangle of cells of the sheet; Address counts rows and columns from 0.</summary>
    public class Range
    {
        internal readonly ISheet Sheet;
        internal readonly CellRangeAddress Address;

        internal Range(ISheet sheet, int r1, int c1, int r2, int c2)
        {
            Sheet = sheet;
            Address = new CellRangeAddress(r1, r2, c1, c2);
        }

        private ICell Cell(int row, int column) => CellUtil.GetCell(CellUtil.GetRow(row, Sheet), column);

        /// <summary>Sets style properties on each cell of area, creating the cells; CellUtil shares equal styles between cells.</summary>
        internal void Format(CellRangeAddress area, Func<ICell, Dictionary<string, object>> properties)
        {
            for (int row = area.FirstRow; row <= area.LastRow; row++)
                for (int column = area.FirstColumn; column <= area.LastColumn; column++)
                {
                    ICell cell = Cell(row, column);
                    CellUtil.SetCellStyleProperties(cell, properties(cell));
                }
        }

        /// <summary>Gives each cell a font like its own with the given boldness or size, reusing an equal font of the workbook.</summary>
        internal void SetFont(bool? bold, double? points)
        {
            IWorkbook book = Sheet.Workbook;
            Format(Address, cell =>
            {
                IFont old = cell.CellStyle.GetFont(book);
                bool isBold = bold ?? old.IsBold;
                double height = points ?? old.FontHeightInPoints;
                IFont font = book.FindFont(isBold, old.Color, (short)(height * 20), old.FontName, old.IsItalic, old.IsStrikeout, old.TypeOffset, old.Underline);
                if (font == null)
                {
                    font = book.CreateFont();
                    font.FontName = old.FontName;
                    font.IsBold = isBold;
                    font.FontHeightInPoints = height;
                }
                return new Dictionary<string, object> { [CellUtil.FONT] = (int)font.Index };
            });
        }

        /// <summary>The cell at RowIndex, ColumnIndex counted from 1 at this range's top left; setting it sets its value
        /// (empty text leaves the cell empty, as in Excel).</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Address.FirstRow + Convert.ToInt32(RowIndex) - 1, column = Address.FirstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, row, column, row, column);
            }
            set
            {
                ICell cell = Cell(Address.FirstRow + Convert.ToInt32(RowIndex) - 1, Address.FirstColumn + Convert.ToInt32(ColumnIndex) - 1);
                if (value is string text)
                    cell.SetCellValue(text.Length == 0 ? null : text);
                else
                    cell.SetCellValue(Convert.ToDouble(value));
            }
        }

        public object Merge(object Across)
        {
            Sheet.AddMergedRegion(Address);
            return null;
        }

        public Font Font => new Font(this);

        public object HorizontalAlignment
        {
            set
            {
                HorizontalAlignment align = (XlHAlign)Convert.ToInt32(value) == XlHAlign.xlHAlignCenter ? NPOI.SS.UserModel.HorizontalAlignment.Center : NPOI.SS.UserModel.HorizontalAlignment.General;
                Format(Address, cell => new Dictionary<string, object> { [CellUtil.ALIGNMENT] = align });
            }
        }

        public object WrapText
        {
            set { Format(Address, cell => new Dictionary<string, object> { [CellUtil.WRAP_TEXT] = Convert.ToBoolean(value) }); }
        }

        /// <summary>The code gives a style only to every row (Rows.Style): its font size becomes the workbook's
        /// default font, which every cell without a font of its own shows.</summary>
        public object Style
        {
            set
            {
                Style style = (Style)value;
                if (style.Font.Points != null)
                    Sheet.Workbook.GetFontAt(0).FontHeightInPoints = style.Font.Points.Value;
            }
        }

        public object RowHeight
        {
            set
            {
                for (int row = Address.FirstRow; row <= Address.LastRow; row++)
                    CellUtil.GetRow(row, Sheet).HeightInPoints = Convert.ToSingle(value);
            }
        }

        public Range EntireColumn => new Range(Sheet, 0, Address.FirstColumn, SpreadsheetVersion.EXCEL97.LastRowIndex, Address.LastColumn);

        public Borders Borders => new Borders(this);

        /// <summary>Widens each column of the range to its longest text, leaving merged cells out as Excel does.</summary>
        public object AutoFit()
        {
            for (int column = Address.FirstColumn; column <= Address.LastColumn; column++)
                Sheet.AutoSizeColumn(column);
            return null;
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            set { sheet.Workbook.SetSheetName(sheet.Workbook.GetSheetIndex(sheet), value); }
        }

        public Range Rows => new Range(sheet, 0, 0, SpreadsheetVersion.EXCEL97.LastRowIndex, SpreadsheetVersion.EXCEL97.LastColumnIndex);
        public Range Cells => Rows;

        /// <summary>Cell1 and Cell2 are A1-style addresses ("a1", "r3") or cells from Cells; the range spans both.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            CellRangeAddress first = Cell(Cell1), last = Cell(Cell2);
            return new Range(sheet, Math.Min(first.FirstRow, last.FirstRow), Math.Min(first.FirstColumn, last.FirstColumn),
                Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
        }

        private CellRangeAddress Cell(object address)
        {
            if (address is Range range)
                return range.Address;
            CellReference cell = new CellReference(((string)address).ToUpperInvariant());
            return new CellRangeAddress(cell.Row, cell.Row, cell.Col, cell.Col);
        }
    }
}
