/*
 * Restores the SQL Server database named in the application settings from a .bak file the user
 * picks. The constructor shows the configured server and database, the browse button fills the
 * path box, and the restore button rereads the settings to connect to master and run RESTORE on
 * that path, reporting the outcome in a message box.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BackUpRestore
{
    public partial class RestoreForm : Form
    {
        public RestoreForm()
        {
            InitializeComponent();
            lblServerValue.Text = ConfigurationManager.AppSettings["SERVER"];
            lblDatabaseValue.Text = ConfigurationManager.AppSettings["DATABASE"];
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog objOF = new OpenFileDialog();
            // Cancelling the dialog leaves the current path untouched.
            objOF.Filter = "Back Up | *.bak";
            if (objOF.ShowDialog() == DialogResult.OK)
                txtBackupFile.Text = objOF.FileName;
        }

        /// <summary>
        /// Restores the database over its current content, connected to master with the login
        /// the setup wizard saved.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // A path of only spaces counts as empty and stops here before any connection is made.
            if (txtBackupFile.Text.Trim() == "")
            {
                MessageBox.Show("Please select the backup file.", "Database Restore", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            SqlConnectionStringBuilder cnBuilder = new SqlConnectionStringBuilder();
            cnBuilder.DataSource = ConfigurationManager.AppSettings["SERVER"];
            // Connecting to master keeps this session off the database being restored.
            cnBuilder.InitialCatalog = "master";
            cnBuilder.UserID = ConfigurationManager.AppSettings["USERID"];
            cnBuilder.Password = ConfigurationManager.AppSettings["PASSWORD"];
            // With pooling off, disposing the connection ends the server session rather than
            // keeping it in a pool.
            cnBuilder.Pooling = false;
            try
            {
                using (SqlConnection cnn = new SqlConnection(cnBuilder.ConnectionString))
                {
                    cnn.Open();
                    // REPLACE lets the backup overwrite the existing database.
                    SqlCommand cmd = new SqlCommand("RESTORE DATABASE @Database FROM DISK = @File WITH REPLACE", cnn);
                    cmd.Parameters.AddWithValue("@Database", ConfigurationManager.AppSettings["DATABASE"]);
                    cmd.Parameters.AddWithValue("@File", txtBackupFile.Text);
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Database has been restored successfully.", "Database Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Connection, login and restore errors all end up here.
                MessageBox.Show("Database restore failed. " + ex.Message, "Database Restore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
