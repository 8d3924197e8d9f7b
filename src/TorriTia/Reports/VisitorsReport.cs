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
        public VisitorsReport(DataView dvVisitors)
        {
            InitializeComponent();
            // Only the designer's columns are shown. The grid shows the view itself, so the
            // view's Sort and RowFilter decide the rows and their order.
            dgvReport.AutoGenerateColumns = false;
            dgvReport.DataSource = dvVisitors;
            new ReportPrint(pctPrint, printDocument, lblTitle, dgvReport);
            lblRecords.Text = dvVisitors.Count + " record(s)";
        }
    }
}
