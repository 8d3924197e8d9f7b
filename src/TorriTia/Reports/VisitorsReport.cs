using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TorriTia.Reports
{
    /// <summary>
    /// Shows the visitors of a report search under the report's title, in the order of the view
    /// it is given, and prints them.
    /// </summary>
    public partial class VisitorsReport : Form
    {
        private int nextPrintRow;

        public VisitorsReport(DataView dvVisitors)
        {
            InitializeComponent();
            // Only the designer's columns are shown. The grid shows the view itself, so the
            // view's Sort and RowFilter decide the rows and their order.
            dgvReport.AutoGenerateColumns = false;
            dgvReport.DataSource = dvVisitors;
            lblRecords.Text = dvVisitors.Count + " record(s)";
        }

        #region Printing

        private void pctPrint_Click(object sender, EventArgs e)
        {
            try
            {
                printDocument.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            nextPrintRow = 0;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            nextPrintRow = ReportPrint.PrintPage(e, lblTitle.Text, dgvReport, nextPrintRow);
        }

        #endregion
    }
}
