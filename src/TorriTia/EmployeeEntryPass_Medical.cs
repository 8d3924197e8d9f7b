using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The worker's entry pass with the medical details: the card of EmployeeEntryPass, longer, with
    /// the blood group, the medical check-up and the PF details added, filled and printed through
    /// EmployeeEntryPass as that one is.
    /// </summary>
    public partial class EmployeeEntryPass_Medical : Form
    {
        private int EmployeeID = 0;

        public EmployeeEntryPass_Medical(int EmployeeID)
        {
            InitializeComponent();
            this.EmployeeID = EmployeeID;
        }

        private void EmployeeEntryPass_Medical_Load(object sender, EventArgs e)
        {
            DataRow dr = EmployeeEntryPass.ShowEmployee(pnlPass, EmployeeID);
            if (dr != null)
            {
                lblBloodGroup.Text = Convert.ToString(dr["BloodGroup"]);
                // A check-up never done, or one without a date, shows "No".
                lblCheckup.Text = Convert.ToBoolean(dr["MedicalCheckUp"]) && dr["CheckupDate"] != DBNull.Value
                    ? Convert.ToDateTime(dr["CheckupDate"]).ToString("dd/MM/yyyy") + " (" + Convert.ToString(dr["CheckupCategory"]) + ")" : "No";
                lblPF.Text = Convert.ToBoolean(dr["PFMemberShip"]) ? Convert.ToString(dr["PFNO"]) : "No";
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog(this);
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            EmployeeEntryPass.DrawCard(e.Graphics, pnlPass, e.MarginBounds.Location);
            e.HasMorePages = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
