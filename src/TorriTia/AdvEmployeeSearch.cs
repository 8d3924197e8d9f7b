using System;
using System.Data;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// Finds a worker across all contractors by first name, last name and company, and hands back
    /// the chosen worker's EmployeeID and ContractorID.
    /// </summary>
    public partial class AdvEmployeeSearch : Form
    {
        /// <summary>
        /// Both stay 0 when the dialog is closed without a choice.
        /// </summary>
        public int ContractorID = 0;
        public int EmployeeID = 0;

        /// <summary>
        /// Every current worker, loaded once; the search boxes filter its default view.
        /// </summary>
        private DataTable dtEmployees;

        public AdvEmployeeSearch()
        {
            InitializeComponent();
            dvEmployees.AutoGenerateColumns = false;
        }

        private void AdvEmployeeSearch_Load(object sender, EventArgs e)
        {
            BLL.Employee objEmployee = new BLL.Employee();
            dtEmployees = objEmployee.getEmployees();
            dvEmployees.DataSource = dtEmployees.DefaultView;
        }

        /// <summary>
        /// A LIKE condition on the column for the box's text; an empty box gives no condition.
        /// </summary>
        private static string LikeFilter(string Column, string Text)
        {
            if (Text.Trim() == "")
            {
                return "";
            }
            // Quotes are doubled and the wildcard characters bracketed, so they match themselves.
            string value = Text.Trim().Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'", "''");
            return " AND " + Column + " LIKE '%" + value + "%'";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string filter = LikeFilter("FirstName", txtFirstName.Text) + LikeFilter("LastName", txtLastName.Text)
                + LikeFilter("Company", txtCompany.Text);
            // The leading " AND " of the first condition is dropped.
            dtEmployees.DefaultView.RowFilter = filter == "" ? "" : filter.Substring(5);
        }

        private void SelectEmployee(int RowIndex)
        {
            DataRowView drv = (DataRowView)dvEmployees.Rows[RowIndex].DataBoundItem;
            EmployeeID = Convert.ToInt32(drv["EmployeeID"]);
            ContractorID = Convert.ToInt32(drv["ContractorID"]);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dvEmployees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row and is ignored.
            if (e.RowIndex != -1)
            {
                SelectEmployee(e.RowIndex);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dvEmployees.CurrentRow != null)
            {
                SelectEmployee(dvEmployees.CurrentRow.Index);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
