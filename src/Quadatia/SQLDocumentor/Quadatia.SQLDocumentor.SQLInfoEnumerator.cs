/*
 * Lists SQL Server instances and user databases for a picker. EnumerateSQLServers asks SQLDMO for
 * the servers it can find and keeps only names containing this machine's name.
 * EnumerateSQLServersDatabases reads database names from master, so the public SQLServer, Username
 * and Password fields must be set before calling it. On any exception each method appends "Local"
 * to whatever it has gathered and still returns normally.
 */
#region USING DIRECTIVES
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using SQLDMO;
#endregion

namespace Quadatia.SQLDocumentor
{
	public class SQLInfoEnumerator
	{
		public string SQLServer ;
		public string Username ;
		public string Password ;

		public object[] EnumerateSQLServers ()
		{
			System.Collections.ArrayList list = new  System.Collections.ArrayList ();
			try
			{
				SQLDMO.Application srv = new SQLDMO.Application();
				SQLDMO.NameList names = srv.ListAvailableSQLServers();
				// NameList is indexed from 1, so x runs from 1 to Count inclusive. Each entry is
				// split at commas and only parts containing Environment.MachineName are kept. For
				// example, on machine PC1 the part "PC1\SQLEXPRESS" is kept and "OTHER" is
				// dropped.
				for (int x = 1; x <= names.Count; x++)
				{
					foreach (string s in names.Item(x).Split(','))
					{
						if (s.Trim().Contains(Environment.MachineName))
						{
							list.Add (s.Trim());
						}
					}
				}
			}
			catch
			{
				list.Add ("Local");
			}
			return list.ToArray();	

		}

		public object[] EnumerateSQLServersDatabases ()
		{
			System.Collections.ArrayList list = new  System.Collections.ArrayList ();
			SqlConnection lcon = new SqlConnection();
			SqlDataReader reader;
			try
			{
                // With no server chosen, this machine's SQLEXPRESS instance is asked.
                if (string.IsNullOrEmpty(this.SQLServer))
                    this.SQLServer = Environment.MachineName + @"\SQLEXPRESS";
				lcon.ConnectionString = "server =" + this.SQLServer + ";" + "User ID=" + this.Username + ";" + "Password=" + this.Password + ";";
				lcon.Open();
				String sql;
				sql = "SELECT name FROM master.dbo.sysdatabases" ;
				SqlCommand cmd = new SqlCommand(sql,lcon);
				reader = cmd.ExecuteReader();
				while ( reader.Read())
				{
					// The four system databases are skipped, so only user databases are listed.
					if (!(reader.GetString(0) == "master" || reader.GetString(0) == "model" || reader.GetString(0) == "msdb" || reader.GetString(0) == "tempdb"))
                    list.Add(reader.GetString(0));
				}
				reader.Close();
			}
			catch
			{
				list.Add ("Local");
			}
			finally
			{
				lcon.Close();
			}
			return list.ToArray();	
		}
	}
}
