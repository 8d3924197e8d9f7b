// Stands in for Microsoft.Office.Interop.Excel (Excel automation through COM), which needs Excel
// itself. Only the members EmployeeSearchCriteria.GenerateExcelSheet calls are here. The workbook
// keeps in memory the cells, merges, fonts, alignment, row heights, column widths and borders the
// code sets, and SaveAs writes its sheet to the named file as an HTML table, which Excel and
// LibreOffice open as a spreadsheet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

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

        public void Quit()
        {
            Workbooks.Items.Clear();
        }
    }

    /// <summary>The creatable class behind Application, as in the interop assembly.</summary>
    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet; no template is read.</summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(this);
            Items.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        private readonly Worksheet sheet = new Worksheet { Name = "Sheet1" };

        internal Workbook(Workbooks owner)
        {
            this.owner = owner;
        }

        public object ActiveSheet => sheet;
        public Styles Styles { get; } = new Styles();

        /// <summary>Writes the sheet to Filename as HTML, whatever FileFormat asks for.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllText((string)Filename, sheet.ToHtml(), Encoding.UTF8);
        }

        /// <summary>Closes without saving; only SaveAs writes the file.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            owner.Items.Remove(this);
        }
    }

    public class Styles
    {
        private readonly Dictionary<string, Style> styles = new Dictionary<string, Style>();

        public Style Add(string Name, object BasedOn)
        {
            if (styles.ContainsKey(Name))
                throw new ArgumentException("A style named " + Name + " already exists.");
            return styles[Name] = new Style();
        }
    }

    public class Style
    {
        public Font Font { get; } = new Font(null);
    }

    /// <summary>A range's font records each setting on the range's cells; a style's font keeps it.</summary>
    public class Font
    {
        private readonly Action<string, string> apply;
        private object bold, size;

        internal Font(Action<string, string> apply)
        {
            this.apply = apply;
        }

        public object Bold
        {
            get => bold;
            set { bold = value; apply?.Invoke("font-weight", Convert.ToBoolean(value) ? "bold" : "normal"); }
        }

        public object Size
        {
            get => size;
            set { size = value; apply?.Invoke("font-size", Convert.ToDouble(value) + "pt"); }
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

        /// <summary>Excel colours are BGR numbers: red in the low byte.</summary>
        public object Color
        {
            set
            {
                int bgr = Convert.ToInt32(value);
                range.Sheet.Borders.Add((range, index, string.Format("#{0:x2}{1:x2}{2:x2}", bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF)));
            }
        }
    }

    /// <summary>A rectangle of cells, rows R1..R2 and columns C1..C2, counted from 1.</summary>
    public class Range
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2)
        {
            Sheet = sheet;
            R1 = Math.Min(r1, r2); R2 = Math.Max(r1, r2);
            C1 = Math.Min(c1, c2); C2 = Math.Max(c1, c2);
        }

        internal bool Contains(int row, int column) => row >= R1 && row <= R2 && column >= C1 && column <= C2;

        /// <summary>The cell at RowIndex, ColumnIndex counted from this range's top left; setting it sets its value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = R1 + Convert.ToInt32(RowIndex) - 1, column = C1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, row, column, row, column);
            }
            set { Sheet.Values[(R1 + Convert.ToInt32(RowIndex) - 1, C1 + Convert.ToInt32(ColumnIndex) - 1)] = value; }
        }

        public object Merge(object Across)
        {
            Sheet.Merges.Add(this);
            return null;
        }

        public Font Font => new Font((property, value) => Sheet.Formats.Add((this, property, value)));

        public object HorizontalAlignment
        {
            set { Sheet.Formats.Add((this, "text-align", (XlHAlign)Convert.ToInt32(value) == XlHAlign.xlHAlignCenter ? "center" : "left")); }
        }

        public object WrapText
        {
            set { Sheet.Formats.Add((this, "white-space", Convert.ToBoolean(value) ? "normal" : "nowrap")); }
        }

        public object Style
        {
            set
            {
                Style style = (Style)value;
                if (style.Font.Bold != null) Font.Bold = style.Font.Bold;
                if (style.Font.Size != null) Font.Size = style.Font.Size;
            }
        }

        public object RowHeight
        {
            set
            {
                for (int row = R1; row <= R2; row++)
                    Sheet.RowHeights[row] = Convert.ToDouble(value);
            }
        }

        public Range EntireColumn => new Range(Sheet, 1, C1, MaxRows, C2);

        public Borders Borders => new Borders(this);

        /// <summary>Widens each column to its longest text, leaving merged cells out as Excel does.</summary>
        public object AutoFit()
        {
            foreach (KeyValuePair<(int Row, int Column), object> cell in Sheet.Values)
            {
                if (!Contains(cell.Key.Row, cell.Key.Column) || Sheet.Merges.Exists(m => m.Contains(cell.Key.Row, cell.Key.Column)))
                    continue;
                int width = Convert.ToString(cell.Value).Length * 7 + 10;
                Sheet.ColumnWidths.TryGetValue(cell.Key.Column, out int old);
                Sheet.ColumnWidths[cell.Key.Column] = Math.Max(old, width);
            }
            return null;
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int, int), object>();
        internal readonly List<Range> Merges = new List<Range>();
        internal readonly List<(Range Area, string Property, string Value)> Formats = new List<(Range, string, string)>();
        internal readonly List<(Range Area, XlBordersIndex Index, string Color)> Borders = new List<(Range, XlBordersIndex, string)>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        internal readonly Dictionary<int, int> ColumnWidths = new Dictionary<int, int>();

        public string Name { get; set; }
        public Range Rows => new Range(this, 1, 1, Range.MaxRows, Range.MaxColumns);
        public Range Cells => new Range(this, 1, 1, Range.MaxRows, Range.MaxColumns);

        /// <summary>Cell1 and Cell2 are A1-style addresses ("a1", "r3") or cells from Cells.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = Cell(Cell1), last = Cell2 == null || Cell2 == Type.Missing ? first : Cell(Cell2);
            return new Range(this, Math.Min(first.R1, last.R1), Math.Min(first.C1, last.C1), Math.Max(first.R2, last.R2), Math.Max(first.C2, last.C2));
        }

        private Range Cell(object address)
        {
            if (address is Range range)
                return range;
            string text = ((string)address).Trim().ToUpperInvariant();
            int column = 0, i = 0;
            for (; i < text.Length && char.IsLetter(text[i]); i++)
                column = column * 26 + (text[i] - 'A' + 1);
            if (column == 0 || i == text.Length || !int.TryParse(text.Substring(i), out int row) || row < 1)
                throw new ArgumentException("Not a cell address: " + address);
            return new Range(this, row, column, row, column);
        }

        /// <summary>The used area (cells, merges and borders) as one table; merged cells span.</summary>
        internal string ToHtml()
        {
            int rows = 0, columns = 0;
            foreach ((int Row, int Column) key in Values.Keys) { rows = Math.Max(rows, key.Row); columns = Math.Max(columns, key.Column); }
            foreach (Range area in Merges) { rows = Math.Max(rows, area.R2); columns = Math.Max(columns, area.C2); }
            foreach ((Range Area, XlBordersIndex, string) border in Borders) { rows = Math.Max(rows, border.Area.R2); columns = Math.Max(columns, border.Area.C2); }

            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(Name)).AppendLine("</title></head><body>");
            html.AppendLine("<table style=\"border-collapse:collapse\">");
            for (int column = 1; column <= columns; column++)
                html.Append(ColumnWidths.TryGetValue(column, out int width) ? "<col style=\"width:" + width + "px\">" : "<col>");
            html.AppendLine();
            for (int row = 1; row <= rows; row++)
            {
                html.Append(RowHeights.TryGetValue(row, out double height) ? "<tr style=\"height:" + height + "pt\">" : "<tr>");
                for (int column = 1; column <= columns; column++)
                {
                    Range merged = Merges.Find(m => m.Contains(row, column));
                    if (merged != null && (merged.R1 != row || merged.C1 != column))
                        continue;
                    html.Append("<td");
                    if (merged != null && merged.C2 > merged.C1) html.Append(" colspan=\"").Append(merged.C2 - merged.C1 + 1).Append('"');
                    if (merged != null && merged.R2 > merged.R1) html.Append(" rowspan=\"").Append(merged.R2 - merged.R1 + 1).Append('"');
                    html.Append(" style=\"").Append(CellStyle(row, column, merged)).Append("\">");
                    Values.TryGetValue((row, column), out object value);
                    html.Append(WebUtility.HtmlEncode(Convert.ToString(value))).Append("</td>");
                }
                html.AppendLine("</tr>");
            }
            html.AppendLine("</table></body></html>");
            return html.ToString();
        }

        /// <summary>Later settings win, as in Excel; a merged cell's far edges come from its bottom-right cell.</summary>
        private string CellStyle(int row, int column, Range merged)
        {
            Dictionary<string, string> css = new Dictionary<string, string> { ["white-space"] = "nowrap" };
            foreach ((Range Area, string Property, string Value) format in Formats)
                if (format.Area.Contains(row, column))
                    css[format.Property] = format.Value;
            int lastRow = merged?.R2 ?? row, lastColumn = merged?.C2 ?? column;
            foreach ((Range Area, XlBordersIndex Index, string Color) border in Borders)
            {
                Range a = border.Area;
                string line = "1px solid " + border.Color;
                bool inside = a.Contains(row, column);
                switch (border.Index)
                {
                    case XlBordersIndex.xlEdgeTop: if (inside && row == a.R1) css["border-top"] = line; break;
                    case XlBordersIndex.xlEdgeLeft: if (inside && column == a.C1) css["border-left"] = line; break;
                    case XlBordersIndex.xlEdgeBottom: if (a.Contains(lastRow, column) && lastRow == a.R2) css["border-bottom"] = line; break;
                    case XlBordersIndex.xlEdgeRight: if (a.Contains(row, lastColumn) && lastColumn == a.C2) css["border-right"] = line; break;
                    case XlBordersIndex.xlInsideHorizontal:
                        if (inside && row > a.R1) css["border-top"] = line;
                        if (a.Contains(lastRow, column) && lastRow < a.R2) css["border-bottom"] = line;
                        break;
                    case XlBordersIndex.xlInsideVertical:
                        if (inside && column > a.C1) css["border-left"] = line;
                        if (a.Contains(row, lastColumn) && lastColumn < a.C2) css["border-right"] = line;
                        break;
                }
            }
            StringBuilder style = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in css)
                style.Append(pair.Key).Append(':').Append(pair.Value).Append(';');
            return style.ToString();
        }
    }
}
