using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TorriTia.Reports
{
    /// <summary>
    /// Printing shared by the report windows: the title, then the grid's visible columns and rows
    /// as the grid shows them (same order, same formatting). Each window makes one with its print
    /// picture, print document, title and grid.
    /// </summary>
    class ReportPrint
    {
        private int nextPrintRow;

        public ReportPrint(PictureBox Print, PrintDocument Document, Label Title, DataGridView Grid)
        {
            Print.Click += delegate
            {
                try
                {
                    Document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            };
            Document.BeginPrint += delegate { nextPrintRow = 0; };
            Document.PrintPage += (sender, e) => nextPrintRow = PrintPage(e, Title.Text, Grid, nextPrintRow);
        }

        /// <summary>
        /// Draws one page starting at row firstRow and returns the row the next page starts at.
        /// The title and the column headings repeat on every page; HasMorePages is set while rows
        /// remain. Columns share the page width in proportion to their width on screen.
        /// </summary>
        private static int PrintPage(PrintPageEventArgs e, string Title, DataGridView Grid, int firstRow)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            float totalWidth = 0;
            foreach (DataGridViewColumn column in Grid.Columns)
            {
                if (!column.Visible) continue;
                columns.Add(column);
                totalWidth += column.Width;
            }
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            using (Font titleFont = new Font("Verdana", 12F, FontStyle.Bold))
            using (Font headFont = new Font("Verdana", 8F, FontStyle.Bold))
            using (Font rowFont = new Font("Verdana", 8F))
            using (StringFormat cellFormat = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                float y = area.Top;
                g.DrawString(Title, titleFont, Brushes.Black, area.Left, y);
                y += titleFont.GetHeight(g) * 1.5F;
                float lineHeight = rowFont.GetHeight(g) + 4;

                DrawLine(g, columns, totalWidth, area, y, lineHeight, headFont, cellFormat, c => c.HeaderText);
                y += lineHeight;
                g.DrawLine(Pens.Black, area.Left, y, area.Right, y);

                int row = firstRow;
                for (; row < Grid.Rows.Count && y + lineHeight <= area.Bottom; row++, y += lineHeight)
                {
                    DataGridViewRow gridRow = Grid.Rows[row];
                    DrawLine(g, columns, totalWidth, area, y, lineHeight, rowFont, cellFormat, c => System.Convert.ToString(gridRow.Cells[c.Index].FormattedValue));
                }
                e.HasMorePages = row < Grid.Rows.Count;
                return row;
            }
        }

        private static void DrawLine(Graphics g, List<DataGridViewColumn> columns, float totalWidth, Rectangle area, float y, float height,
            Font font, StringFormat format, System.Func<DataGridViewColumn, string> text)
        {
            float x = area.Left;
            foreach (DataGridViewColumn column in columns)
            {
                float width = area.Width * column.Width / totalWidth;
                g.DrawString(text(column), font, Brushes.Black, new RectangleF(x, y, width - 4, height), format);
                x += width;
            }
        }
    }
}
