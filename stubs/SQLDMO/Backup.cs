// Stands in for the SQL-DMO library (SQLDMO.Backup): backs a database up to a file on the server
// with BACKUP DATABASE, reporting its progress through PercentComplete.
using System.Data.SqlClient;

namespace SQLDMO
{
    public enum SQLDMO_BACKUP_TYPE
    {
        SQLDMOBackup_Database = 0
    }

    public delegate void BackupSink_PercentCompleteEventHandler(string Message, int Percent);

    public class Backup
    {
        public SQLDMO_BACKUP_TYPE Action;
        public string Database;
        public string Files;
        /// <summary>True overwrites the backup sets the file holds (WITH INIT).</summary>
        public bool Initialize;

        public event BackupSink_PercentCompleteEventHandler PercentComplete;

        public void SQLBackup(SQLServer ServerObject)
        {
            Report("Backing up " + Database, 0);
            SqlCommand cmd = new SqlCommand("BACKUP DATABASE @Database TO DISK = @File" + (Initialize ? " WITH INIT" : ""), ServerObject.Connection);
            cmd.Parameters.AddWithValue("@Database", Database);
            cmd.Parameters.AddWithValue("@File", Files);
            cmd.ExecuteNonQuery();
            Report("Backed up " + Database, 100);
        }

        private void Report(string Message, int Percent)
        {
            if (PercentComplete != null)
                PercentComplete(Message, Percent);
        }
    }
}
