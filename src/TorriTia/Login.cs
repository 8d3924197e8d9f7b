using System;
using System.Data;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// The login screen Form1 shows in its content area until a user logs in.
    /// </summary>
    public partial class Login : UserControl
    {
        /// <summary>
        /// Raised after a successful login, once StaticVariables holds the user's id and rights.
        /// </summary>
        public event EventHandler SubmitClicked;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Authenticates through Users_Authenticate. An empty field or a wrong login shows a
        /// message and raises nothing.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtLoginID.Text.Trim() == "" || txtPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please fill all the mendatory field(s).", "Login", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Users objUser = new Users();
            objUser.LoginID = txtLoginID.Text.Trim();
            objUser.Password = txtPassword.Text;
            DataSet ds = new DataSet();
            if (!objUser.load(Users.eLoadSp.Users_Authenticate, ref ds) || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Invalid Login ID or Password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtPassword.Text = "";
                return;
            }

            DataRow dr = ds.Tables[0].Rows[0];
            StaticVariables.UserID = Convert.ToInt32(dr["UserID"]);
            StaticVariables.IsAdmin = Convert.ToBoolean(dr["AdminYN"]);
            StaticVariables.IsContractor = Convert.ToBoolean(dr["ContractorsYN"]);
            StaticVariables.IsVisitor = Convert.ToBoolean(dr["VisitorsYN"]);
            StaticVariables.IsReport = Convert.ToBoolean(dr["ReportsYN"]);

            // The login screen leaves the content area; the screens the rights open take its place.
            if (this.Parent != null)
                this.Parent.Controls.Remove(this);
            if (SubmitClicked != null)
                SubmitClicked(this, e);
        }
    }
}
