using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using SQLDMO;

namespace TorriTia
{
    public partial class Form1
    {
        /// <summary>
        /// Backs the database up through SQL-DMO with the settings the setup wizard saved: the
        /// server writes it to BackupFileName, the progress bar follows its PercentComplete, and
        /// the user then picks where to keep the copy.
        /// </summary>
        private void btnBackUp_Click(object sender, System.EventArgs e)
        {
            SQLServer srv = new SQLServer();
            try
            {
                Directory.CreateDirectory(BackupDirectory);
                if (File.Exists(BackupFileName))
                    File.Delete(BackupFileName);

                // Read from the file: the wizard may have saved them in this run, and Mono's
                // RefreshSection does not reload ConfigurationManager.AppSettings.
                KeyValueConfigurationCollection Settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                srv.Connect(Settings["SERVER"].Value, Settings["USERID"].Value, Settings["PASSWORD"].Value);
                Backup bak = new Backup();
                bak.Action = SQLDMO_BACKUP_TYPE.SQLDMOBackup_Database;
                bak.Database = Settings["DATABASE"].Value;
                bak.Files = BackupFileName;
                bak.Initialize = true;
                bak.PercentComplete += new BackupSink_PercentCompleteEventHandler(SqlBackupPercentComplete);
                progressBar.Value = 0;
                bak.SQLBackup(srv);
                srv.DisConnect();

                string SaveAs = Common.AskSaveAsFile();
                if (SaveAs != "")
                {
                    File.Copy(BackupFileName, SaveAs, true);
                    MessageBox.Show("Database backup has been taken successfully.", "Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Database backup failed. " + ex.Message, "Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
