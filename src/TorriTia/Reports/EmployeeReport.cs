using System.Data;
using System.Windows.Forms;

namespace TorriTia.Reports
{
    /// <summary>
    /// Shows the workers of an employee report search under the report type's title, in the order
    /// of the view it is given, and prints them. The date column is the field the search used.
    /// </summary>
    public partial class EmployeeReport : Form
    {
        public EmployeeReport(DataView dvEmployees, string Field, string TypeOfReport)
        {
            InitializeComponent();
            lblTitle.Text = TypeOfReport;
            colFieldDate.HeaderText = Field;
            // Only the designer's columns are shown. The grid shows the view itself, so the
            // view's Sort and RowFilter decide the rows and their order.
            dgvReport.AutoGenerateColumns = false;
            dgvReport.DataSource = dvEmployees;
            new ReportPrint(pctPrint, printDocument, lblTitle, dgvReport);
            lblRecords.Text = dvEmployees.Count + " record(s)";
        }
    }
}
