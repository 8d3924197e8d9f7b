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
    /// The worker's entry pass: photo, name, contractor, department, trade and validity on a card,
    /// printed through a print preview.
    /// </summary>
    public partial class EmployeeEntryPass : Form
    {
        private int EmployeeID = 0;

        public EmployeeEntryPass(int EmployeeID)
        {
            InitializeComponent();
            this.EmployeeID = EmployeeID;
        }

        private void EmployeeEntryPass_Load(object sender, EventArgs e)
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
                pctPhoto.Image = Common.ConvertByteArrayTOImage(dr["Photo"] as byte[]);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// The card is printed as it shows on screen, at the top left of the page's margins.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap card = new Bitmap(pnlPass.Width, pnlPass.Height))
            {
                pnlPass.DrawToBitmap(card, new Rectangle(0, 0, pnlPass.Width, pnlPass.Height));
                e.Graphics.DrawImage(card, e.MarginBounds.Left, e.MarginBounds.Top, pnlPass.Width, pnlPass.Height);
            }
            e.HasMorePages = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
