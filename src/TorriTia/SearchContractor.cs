using System;
using System.Data;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// Finds a contractor by company name and hands back its id in intContractorID.
    /// </summary>
    public partial class SearchContractor : Form
    {
        /// <summary>
        /// The chosen contractor. It stays 0 when the dialog is closed without a choice.
        /// </summary>
        public int intContractorID = 0;

        public SearchContractor()
        {
            InitializeComponent();
            // Only the designer columns are shown, each bound by its DataPropertyName.
            dvContractors.AutoGenerateColumns = false;
        }

        private void SearchContractor_Load(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        private void BindDataGrid()
        {
            Contractors objCont = new Contractors();
            DataSet ds = new DataSet();
            // An empty box lists every contractor, any other text the companies whose name holds it.
            if (txtCompany.Text.Trim() == "")
            {
                objCont.load(Contractors.eLoadSp.Contractors_Select_All, ref ds);
            }
            else
            {
                objCont.ContractorIDs = "";
                objCont.NameofContractor = txtCompany.Text.Trim();
                objCont.CategoryID = 0;
                objCont.load(Contractors.eLoadSp.Contractors_Search_BY_CompanyName, ref ds);
            }
            dvContractors.DataSource = ds.Tables[0];
        }

        private void txtCompany_TextChanged(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        private void SelectContractor(int RowIndex)
        {
            // Cell 0 is the hidden ContractorID column.
            intContractorID = Convert.ToInt32(dvContractors.Rows[RowIndex].Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dvContractors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row and is ignored.
            if (e.RowIndex != -1)
            {
                SelectContractor(e.RowIndex);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dvContractors.CurrentRow != null)
            {
                SelectContractor(dvContractors.CurrentRow.Index);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
