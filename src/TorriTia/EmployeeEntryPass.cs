using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// The worker's entry pass: photo, name, contractor, department, trade and validity on a card
    /// titled with the heading of the contractor's category, printed through a print preview.
    /// EmployeeEntryPass_Medical fills and prints its longer card through this form's methods.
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
            ShowEmployee(pnlPass, EmployeeID);
        }

        /// <summary>
        /// Fills a worker's card, this form's or EmployeeEntryPass_Medical's, from the worker's
        /// record and returns that record, or null when there is none; the medical pass adds its
        /// own details from it.
        /// </summary>
        internal static DataRow ShowEmployee(Panel Card, int EmployeeID)
        {
            Card.Controls["lblCompanyName"].Text = ConfigurationManager.AppSettings["CompanyName"];
            BLL.Employee objEmployee = new BLL.Employee();
            DataTable dt = objEmployee.getEmployeeByEmployeeID(EmployeeID);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow dr = dt.Rows[0];
            Card.Controls["lblSRNo"].Text = EmployeeID.ToString();
            Card.Controls["lblName"].Text = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
            Card.Controls["lblContractor"].Text = Convert.ToString(dr["Company"]);
            Card.Controls["lblDepartment"].Text = Convert.ToString(dr["Department"]);
            Card.Controls["lblTrade"].Text = Convert.ToString(dr["Trade"]);
            Card.Controls["lblValidity"].Text = Convert.ToDateTime(dr["IssueDate"]).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(dr["ValideUpto"]).ToString("dd/MM/yyyy");
            ((PictureBox)Card.Controls["pctPhoto"]).Image = Common.ConvertByteArrayTOImage(dr["Photo"] as byte[]);
            ShowCategoryTitle((Label)Card.Controls["lblTitle"], Convert.ToInt32(dr["ContractorID"]));
            return dr;
        }

        /// <summary>
        /// The title shows the heading of the contractor's category in the category's colours. A
        /// heading or colour the category leaves empty keeps the designed one ("ENTRY PASS", dark
        /// red on the card's white).
        /// </summary>
        private static void ShowCategoryTitle(Label lblTitle, int ContractorID)
        {
            Contractors objCont = new Contractors();
            objCont.ContractorID = ContractorID;
            DataSet ds = new DataSet();
            if (!objCont.load(Contractors.eLoadSp.Contractors_Select_BY_ContractorID, ref ds) || ds.Tables[0].Rows.Count == 0)
                return;
            objCont.CategoryID = Convert.ToInt32(ds.Tables[0].Rows[0]["CategoryID"]);
            if (objCont.load(Contractors.eLoadSp.ContractorCategory_Select_By_CategoryID, ref ds) && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                if (Convert.ToString(dr["Heading"]) != "")
                    lblTitle.Text = Convert.ToString(dr["Heading"]);
                lblTitle.BackColor = Common.getColorFromARGBstring(dr["BgColor"], lblTitle.BackColor);
                lblTitle.ForeColor = Common.getColorFromARGBstring(dr["FontColor"], lblTitle.ForeColor);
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
        /// photo and every label with its background and text. The card is drawn control by control,
        /// because Control.DrawToBitmap leaves the child controls out under Mono.
        /// </summary>
        internal static void DrawCard(Graphics g, Panel Card, Point Origin)
        {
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
                using (Brush back = new SolidBrush(c.BackColor))
                using (Brush brush = new SolidBrush(c.ForeColor))
                using (StringFormat format = new StringFormat())
                {
                    g.FillRectangle(back, r);
                    if (((Label)c).TextAlign == ContentAlignment.MiddleCenter)
                    {
                        format.Alignment = StringAlignment.Center;
                    }
                    g.DrawString(c.Text, c.Font, brush, r, format);
                }
            }
            // The frame last, so no label's background covers it.
            g.DrawRectangle(Pens.Black, Origin.X, Origin.Y, Card.Width, Card.Height);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
