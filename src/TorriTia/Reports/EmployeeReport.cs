using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TorriTia.Reports
{
    /// <summary>
    /// Shows the workers of an employee report search under the report type's title, in the order
    /// of the view it is given, and prints them. The date column is the field the search used.
    /// </summary>
    public partial class EmployeeReport : Form
    {
        private int nextPrintRow;

        public EmployeeReport(DataView dvEmployees, string Field, string TypeOfReport)
        {
            InitializeComponent();
            lblTitle.Text = TypeOfReport;
            colFieldDate.HeaderText = Field;
            // Only the designer's columns are shown. The grid shows the view itself, so the
            // view's Sort and RowFilter decide the rows and their order.
            dgvReport.AutoGenerateColumns = false;
            dgvReport.DataSource = dvEmployees;
            lblRecords.Text = dvEmployees.Count + " record(s)";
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
