using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// The visitor's pass: photo, Sr No, name, company, person to visit, department, purpose,
    /// date, in and out time. Print shows it in a print preview, from which it goes to the printer.
    /// </summary>
    public partial class VisitorsEntryPass : Form
    {
        #region Class Constructor

        public VisitorsEntryPass(int VisitorID)
        {
            InitializeComponent();
            // Sr No is the VisitorID in the seven digits of the screens' Sr No box.
            lblSrNo.Text = "Sr No : " + VisitorID.ToString("0000000");
            printDocument1.DocumentName = "Visitor Pass " + VisitorID.ToString("0000000");

            Visitors Visitor = new Visitors();
            Visitor.VisitorID = VisitorID;
            DataSet ds = new DataSet();
            // A visitor that is not found leaves the pass empty but for the Sr No.
            if (Visitor.load(Visitors.eLoadSp.Visitors_Select_BY_VisitorID, ref ds) && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["Photo"] != DBNull.Value)
                    pctPhoto.Image = App_Code.Utilities.Common.ConvertByteArrayTOImage((byte[])dr["Photo"]);
                lblName.Text = "Name : " + dr["FirstName"] + " " + dr["LastName"];
                lblCompany.Text = "Company : " + dr["CompanyName"];
                lblPersonToVisit.Text = "To Visit : " + dr["PersonToVisit"];
                lblDepartment.Text = "Department : " + dr["Department"];
                lblPurpose.Text = "Purpose : " + dr["PurposeToVisit"];
                lblDate.Text = "Date : " + Convert.ToDateTime(dr["Date"]).ToString("dd/MM/yyyy");
                lblInTime.Text = "In Time : " + Convert.ToDateTime(dr["InTime"]).ToString("HH:mm");
                lblOutTime.Text = "Out Time : " + Convert.ToDateTime(dr["OutTime"]).ToString("HH:mm");
            }
        }

        #endregion

        #region Print

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// The pass is printed as it is shown, from the top-left corner of the page's margins.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            EmployeeEntryPass.DrawCard(e.Graphics, pnlPass, e.MarginBounds.Location);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
