using System;
using System.Data;
using System.Windows.Forms;

namespace TorriTia.Reports
{
    /// <summary>
    /// Shows the visitors of a report search under the report's title, in the order of the view
    /// it is given, and prints them.
    /// </summary>
    public partial class VisitorsReport : Form
    {
        private readonly ReportPrint Printer;

        public VisitorsReport(DataView dvVisitors)
        {
            InitializeComponent();
            // Only the designer's columns are shown. The grid shows the view itself, so the
            // view's Sort and RowFilter decide the rows and their order.
            dgvReport.AutoGenerateColumns = false;
            dgvReport.DataSource = dvVisitors;
            Printer = new ReportPrint(printDocument, lblTitle, dgvReport);
            lblRecords.Text = dvVisitors.Count + " record(s)";
        }

        #region Printing

        private void pctPrint_Click(object sender, EventArgs e)
        {
            Printer.Print();
        }

        #endregion
    }
}
