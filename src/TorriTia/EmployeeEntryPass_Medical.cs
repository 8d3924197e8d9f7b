using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;

namespace TorriTia
{
    /// <summary>
    /// The worker's entry pass with the medical details: besides photo, name, contractor,
    /// department, trade and validity, the blood group, the medical check-up and the PF details, on a
    /// card printed through a print preview.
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
            lblCompanyName.Text = ConfigurationManager.AppSettings["CompanyName"];
            BLL.Employee objEmployee = new BLL.Employee();
            DataTable dt = objEmployee.getEmployeeByEmployeeID(EmployeeID);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                lblSRNo.Text = EmployeeID.ToString();
                lblName.Text = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                lblContractor.Text = Convert.ToString(dr["Company"]);
                lblDepartment.Text = Convert.ToString(dr["Department"]);
                lblTrade.Text = Convert.ToString(dr["Trade"]);
                lblValidity.Text = Convert.ToDateTime(dr["IssueDate"]).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(dr["ValideUpto"]).ToString("dd/MM/yyyy");
                lblBloodGroup.Text = Convert.ToString(dr["BloodGroup"]);
                // A check-up never done, or one without a date, shows "No".
                lblCheckup.Text = Convert.ToBoolean(dr["MedicalCheckUp"]) && dr["CheckupDate"] != DBNull.Value
                    ? Convert.ToDateTime(dr["CheckupDate"]).ToString("dd/MM/yyyy") + " (" + Convert.ToString(dr["CheckupCategory"]) + ")" : "No";
                lblPF.Text = Convert.ToBoolean(dr["PFMemberShip"]) ? Convert.ToString(dr["PFNO"]) : "No";
                pctPhoto.Image = Common.ConvertByteArrayTOImage(dr["Photo"] as byte[]);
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
