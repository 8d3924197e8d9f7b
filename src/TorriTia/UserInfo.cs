using System;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// First-start screen: creates the first user, the administrator, with every right.
    /// </summary>
    public partial class UserInfo : Form
    {
        /// <summary>
        /// Set only when the administrator's row has been inserted; Program records the user setup
        /// as done from it.
        /// </summary>
        public bool IsUserSetupCompleted;

        public UserInfo()
        {
            InitializeComponent();
        }

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateParameters())
            {
                MessageBox.Show("Please fill all the mendatory field(s).", "User Setup", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Users user = new Users();
            user.LoginID = txtLoginID.Text.Trim();
            user.Password = txtPassword.Text;
            user.FirstName = txtFirstName.Text.Trim();
            user.LastName = txtLastName.Text.Trim();
            user.AdminYN = true;
            user.ContractorsYN = true;
            user.VisitorsYN = true;
            user.ReportsYN = true;
            user.CreatedBy = StaticVariables.UserID;
            int userID;
            if (user.insert(user.getSpName(Users.eLoadSp.Users_Insert), user.getSpParam(Users.eLoadSp.Users_Insert), out userID))
            {
                IsUserSetupCompleted = true;
                this.Close();
            }
            else
            {
                MessageBox.Show("The administrator could not be created.", "User Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Events

        #region Validation

        /// <summary>
        /// Every field is required; blanks alone count as empty.
        /// </summary>
        private bool ValidateParameters()
        {
            return txtLoginID.Text.Trim() != "" && txtPassword.Text.Trim() != "" && txtFirstName.Text.Trim() != "" && txtLastName.Text.Trim() != "";
        }

        #endregion Validation
    }
}
