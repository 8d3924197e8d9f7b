// Stands in for the SQL-DMO library (SQLDMO.SQLServer): a connection to a SQL Server, made with a
// SQL login, that a Backup runs on.
using System.Data.SqlClient;

namespace SQLDMO
{
    public class SQLServer
    {
        internal SqlConnection Connection;

        public void Connect(string ServerName, string Login, string Password)
        {
            SqlConnectionStringBuilder cnBuilder = new SqlConnectionStringBuilder();
            cnBuilder.DataSource = ServerName;
            cnBuilder.UserID = Login;
            cnBuilder.Password = Password;
            Connection = new SqlConnection(cnBuilder.ConnectionString);
            Connection.Open();
        }

        public void DisConnect()
        {
            Connection.Close();
        }
    }
}
