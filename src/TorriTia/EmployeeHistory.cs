using System;
using System.Data;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The renewal chain of a worker: the given record first, then each record it renewed, found
    /// through ParentEmployee.
    /// </summary>
    public partial class EmployeeHistory : Form
    {
        private int EmployeeID = 0;

        public EmployeeHistory(int EmployeeID)
        {
            InitializeComponent();
            dvHistory.AutoGenerateColumns = false;
            this.EmployeeID = EmployeeID;
        }

        private void EmployeeHistory_Load(object sender, EventArgs e)
        {
            BLL.Employee objEmployee = new BLL.Employee();
            DataTable dtHistory = null;
            int id = EmployeeID;
            while (id != 0)
            {
                DataTable dt = objEmployee.getEmployeeByEmployeeID(id);
                if (dt.Rows.Count == 0)
                {
                    break;
                }
                if (dtHistory == null)
                {
                    dtHistory = dt.Clone();
                }
                dtHistory.ImportRow(dt.Rows[0]);
                // The first record of the chain has no parent.
                id = dt.Rows[0]["ParentEmployee"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["ParentEmployee"]);
            }
            dvHistory.DataSource = dtHistory;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
