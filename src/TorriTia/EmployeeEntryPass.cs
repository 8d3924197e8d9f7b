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

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            DrawCard(e.Graphics, pnlPass, e.MarginBounds.Location);
            e.HasMorePages = false;
        }

        /// <summary>
        /// Draws the card as it shows on screen, with its top left corner at Origin: its frame, the
        /// photo and the text of every label. The card is drawn control by control, because
        /// Control.DrawToBitmap leaves the child controls out under Mono.
        /// </summary>
        internal static void DrawCard(Graphics g, Panel Card, Point Origin)
        {
            g.DrawRectangle(Pens.Black, Origin.X, Origin.Y, Card.Width, Card.Height);
            foreach (Control c in Card.Controls)
            {
                Rectangle r = new Rectangle(Origin.X + c.Left, Origin.Y + c.Top, c.Width, c.Height);
                PictureBox pct = c as PictureBox;
                if (pct != null)
                {
                    if (pct.Image != null)
                    {
                        g.DrawImage(pct.Image, r);
                    }
                    g.DrawRectangle(Pens.Black, r);
                    continue;
                }
                using (Brush brush = new SolidBrush(c.ForeColor))
                using (StringFormat format = new StringFormat())
                {
                    if (((Label)c).TextAlign == ContentAlignment.MiddleCenter)
                    {
                        format.Alignment = StringAlignment.Center;
                    }
                    g.DrawString(c.Text, c.Font, brush, r, format);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
