using System;
using System.Windows.Forms;

namespace TorriTia
{
    public partial class ReportsPanel : UserControl
    {
        public ReportsPanel()
        {
            InitializeComponent();
        }

        private void ReportsPanel_Load(object sender, EventArgs e)
        {
            // The employee reports are shown first, so their button starts disabled.
            pnl_content.Controls.Add(objEmployeeReports);
            EnableReportButtons(false);
        }

        /// <summary>
        /// The button of the report view on show is disabled and the other one enabled.
        /// </summary>
        private void EnableReportButtons(bool EmployeeEnabled)
        {
            pct_EmployeeReports.Enabled = EmployeeEnabled;
            pct_EmployeeReports.Image = EmployeeEnabled ? Properties.Resources.Employee : Properties.Resources.Employeedisable;
            pct_VisitorsReports.Enabled = !EmployeeEnabled;
            pct_VisitorsReports.Image = EmployeeEnabled ? Properties.Resources.Visitorsdisable : Properties.Resources.Visitors;
        }

        private void pct_EmployeeReports_Click(object sender, EventArgs e)
        {
            EnableReportButtons(false);
            // Clear detaches the views without disposing them, so each keeps its criteria.
            pnl_content.Controls.Clear();
            pnl_content.Controls.Add(objEmployeeReports);
        }

        private void pct_VisitorsReports_Click(object sender, EventArgs e)
        {
            EnableReportButtons(true);
            pnl_content.Controls.Clear();
            pnl_content.Controls.Add(objVisitorsReports);
        }
    }
}
