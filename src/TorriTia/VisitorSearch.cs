using System;
using System.Data;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// The "identify visitors" view of VisitorsPanel: finds visitors by Sr No, first name, last name or city
    /// and shows the photo and details of the one picked. VisitorsPanel builds it with itself, so
    /// nothing here reaches the database before the first search.
    /// </summary>
    public partial class VisitorSearch : UserControl
    {
        #region Class Constructor

        public VisitorSearch()
        {
            InitializeComponent();
            dvVisitors.AutoGenerateColumns = false;
        }

        #endregion

        #region Search

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Visitors Visitor = new Visitors();
            DataSet ds = new DataSet();
            // Empty boxes do not filter. Spaces are stripped from the seven-digit Sr No mask, as on
            // the entry view.
            string SrNo = txtVisitorID.Text.Replace(" ", "").Trim();
            Visitor.VisitorID = SrNo.Equals("") ? 0 : Convert.ToInt32(SrNo);
            Visitor.FirstName = txtName.Text.Trim();
            Visitor.LastName = txtLastName.Text.Trim();
            Visitor.City = txtCity.Text.Trim();
            if (!Visitor.load(Visitors.eLoadSp.Visitors_Select_All, ref ds))
            {
                MessageBox.Show("Error searching Visitors", "Visitor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataTable dt = ds.Tables[0];
            dvVisitors.DataSource = dt;
            // The first visitor found is shown at once; nothing found clears the details.
            ShowVisitor(dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["VisitorID"]) : 0);
        }

        private void dvVisitors_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The hidden ID column carries VisitorID.
            if (e.RowIndex != -1)
                ShowVisitor(Convert.ToInt32(dvVisitors.Rows[e.RowIndex].Cells["ID"].Value));
        }

        #endregion

        #region Details

        private void ShowVisitor(int VisitorID)
        {
            pctPhoto.Image = null;
            lblDetails.Text = "";
            Visitors Visitor = new Visitors();
            Visitor.VisitorID = VisitorID;
            DataSet ds = new DataSet();
            if (VisitorID == 0 || !Visitor.load(Visitors.eLoadSp.Visitors_Select_BY_VisitorID, ref ds) || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow dr = ds.Tables[0].Rows[0];
            if (dr["Photo"] != DBNull.Value)
                pctPhoto.Image = App_Code.Utilities.Common.ConvertByteArrayTOImage((byte[])dr["Photo"]);
            lblDetails.Text = "Sr No : " + VisitorID.ToString("0000000") + "\n"
                + "Name : " + dr["FirstName"] + " " + dr["LastName"] + "\n"
                + "Company : " + dr["CompanyName"] + "\n"
                + "City : " + dr["City"] + "\n"
                + "Person to Visit : " + dr["PersonToVisit"] + "\n"
                + "Department : " + dr["Department"] + "\n"
                + "Purpose : " + dr["PurposeToVisit"] + "\n"
                + "Date : " + Convert.ToDateTime(dr["Date"]).ToString("dd/MM/yyyy") + "\n"
                + "In Time : " + Convert.ToDateTime(dr["InTime"]).ToString("HH:mm") + "\n"
                + "Out Time : " + Convert.ToDateTime(dr["OutTime"]).ToString("HH:mm");
        }

        #endregion
    }
}
