using System;
using System.Data;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// The administrators' screen for the program's logins: every user in a grid, one edited at a
    /// time with its four rights. Form1 turns those rights into the buttons the user sees.
    /// </summary>
    public partial class UsersPanel : UserControl
    {
        #region Class Constructor

        /// <summary>
        /// Zero while a new user is being entered, otherwise the loaded or saved user.
        /// </summary>
        int UserID = 0;

        public UsersPanel()
        {
            InitializeComponent();
            dvUsers.AutoGenerateColumns = false;
        }

        #endregion

        #region Load Form

        private void UsersPanel_Load(object sender, EventArgs e)
        {
            setIdleMode();
            BindDataGrid();
        }

        #endregion

        #region Data Grid

        /// <summary>
        /// All users from Users_Select_All, or null when the database cannot be read.
        /// </summary>
        private DataTable LoadUsers()
        {
            Users objUser = new Users();
            DataSet ds = new DataSet();
            if (objUser.load(Users.eLoadSp.Users_Select_All, ref ds) && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

        private void BindDataGrid()
        {
            DataTable dt = LoadUsers();
            if (dt == null)
                return;
            dvUsers.DataSource = dt;
            // The hidden first column carries UserID; the current user's row is selected again.
            if (UserID != 0)
            {
                foreach (DataGridViewRow dr in dvUsers.Rows)
                {
                    if (Convert.ToInt32(dr.Cells[0].Value) == UserID)
                        dr.Selected = true;
                }
            }
        }

        private void dvUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex != -1)
            {
                FillUIControls(Convert.ToInt32(dvUsers.Rows[e.RowIndex].Cells["ID"].Value));
                setUpdateMode();
            }
        }

        private void FillUIControls(int intUserID)
        {
            UserID = intUserID;
            Users objUser = new Users();
            objUser.UserID = intUserID;
            DataSet ds = new DataSet();
            if (objUser.load(Users.eLoadSp.Users_Select_BY_UserID, ref ds) && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtLoginID.Text = Convert.ToString(dr["LoginID"]);
                txtPassword.Text = Convert.ToString(dr["Password"]);
                txtFirstName.Text = Convert.ToString(dr["FirstName"]);
                txtLastName.Text = Convert.ToString(dr["LastName"]);
                chkAdmin.Checked = Convert.ToBoolean(dr["AdminYN"]);
                chkContractors.Checked = Convert.ToBoolean(dr["ContractorsYN"]);
                chkVisitors.Checked = Convert.ToBoolean(dr["VisitorsYN"]);
                chkReports.Checked = Convert.ToBoolean(dr["ReportsYN"]);
            }
        }

        #endregion

        #region EnableDiableMethods

        /// <summary>
        /// Each Enable method swaps the image along with Enabled, so the picture shows whether the
        /// button can be used.
        /// </summary>
        private void EnableAddButton(bool Enabled)
        {
            pctAdd.Enabled = Enabled;
            if (Enabled)
                pctAdd.Image = Properties.Resources.add;
            else
                pctAdd.Image = Properties.Resources.add_disable;
        }

        private void EnableDeleteButton(bool Enabled)
        {
            pctDelete.Enabled = Enabled;
            if (Enabled)
                pctDelete.Image = Properties.Resources.delete;
            else
                pctDelete.Image = Properties.Resources.delete_disable;
        }

        private void EnableSaveButton(bool Enabled)
        {
            pctSave.Enabled = Enabled;
            if (Enabled)
                pctSave.Image = Properties.Resources.save;
            else
                pctSave.Image = Properties.Resources.save_disable;
        }

        private void EnableCancelButton(bool Enabled)
        {
            btnCancel.Enabled = Enabled;
            if (Enabled)
                btnCancel.Image = Properties.Resources.btn_Cancel;
            else
                btnCancel.Image = Properties.Resources.btn_Cancel_disable;
        }

        private void setInsertMode()
        {
            EnableControls(true);
            // The grid is disabled while editing, so a double-click cannot load another user
            // over unsaved input.
            dvUsers.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(false);
            EnableCancelButton(true);
        }

        private void setUpdateMode()
        {
            EnableControls(true);
            // Users_Update takes no login, so the login of a saved user cannot be changed.
            txtLoginID.Enabled = false;
            dvUsers.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(true);
            EnableCancelButton(true);
        }

        /// <summary>
        /// Idle mode resets UserID to zero and clears every field. The grid is usable only in
        /// this mode.
        /// </summary>
        private void setIdleMode()
        {
            UserID = 0;
            ClearCotrols();
            EnableControls(false);
            dvUsers.Enabled = true;
            EnableSaveButton(false);
            EnableAddButton(true);
            EnableDeleteButton(false);
            EnableCancelButton(false);
        }

        private void ClearCotrols()
        {
            txtLoginID.Text = "";
            txtPassword.Text = "";
            txtFirstName.Text = "";
            txtLastName.Text = "";
            chkAdmin.Checked = false;
            chkContractors.Checked = false;
            chkVisitors.Checked = false;
            chkReports.Checked = false;
        }

        private void EnableControls(bool Enable)
        {
            txtLoginID.Enabled = Enable;
            txtPassword.Enabled = Enable;
            txtFirstName.Enabled = Enable;
            txtLastName.Enabled = Enable;
            chkAdmin.Enabled = Enable;
            chkContractors.Enabled = Enable;
            chkVisitors.Enabled = Enable;
            chkReports.Enabled = Enable;
        }

        #endregion

        #region ButtonsClick

        private void pctAdd_Click(object sender, EventArgs e)
        {
            setInsertMode();
            ClearCotrols();
            UserID = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            setIdleMode();
        }

        private bool ValidateParameters()
        {
            // Blank or spaces-only text counts as empty.
            return txtLoginID.Text.Trim() != "" && txtPassword.Text.Trim() != "" && txtFirstName.Text.Trim() != "" && txtLastName.Text.Trim() != "";
        }

        private void pctSave_Click(object sender, EventArgs e)
        {
            if (!ValidateParameters())
            {
                MessageBox.Show("Please fill all the mendatory field(s).", "User", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Users objUser = new Users();
            objUser.UserID = UserID;
            objUser.LoginID = txtLoginID.Text.Trim();
            objUser.Password = txtPassword.Text;
            objUser.FirstName = txtFirstName.Text;
            objUser.LastName = txtLastName.Text;
            objUser.AdminYN = chkAdmin.Checked;
            objUser.ContractorsYN = chkContractors.Checked;
            objUser.VisitorsYN = chkVisitors.Checked;
            objUser.ReportsYN = chkReports.Checked;
            objUser.CreatedBy = StaticVariables.UserID;

            // Zero means the user has not been saved yet. Insert writes the new ID back into
            // UserID, so a second Save updates that user instead of inserting another.
            bool Done;
            if (UserID == 0)
                Done = objUser.insert(null, Users.eLoadSp.Users_Insert, out UserID);
            else
                Done = objUser.update(Users.eLoadSp.Users_Update);

            if (Done)
            {
                MessageBox.Show("User has been Added/Updated successfully.", "User", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                setUpdateMode();
                BindDataGrid();
            }
            else
            {
                MessageBox.Show("Error saving User", "User", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pctDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete User", "Delete User", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Users objUser = new Users();
                objUser.UserID = UserID;
                if (objUser.delete(Users.eLoadSp.Users_Delete))
                    MessageBox.Show("User has been deleted successfully");
                else
                    MessageBox.Show("Error Deleting User");
                setIdleMode();
                BindDataGrid();
            }
        }

        #endregion
    }
}
