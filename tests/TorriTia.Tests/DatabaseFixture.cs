using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace TorriTia.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in-process on a free port (no Browser listener) with a fresh
    /// data folder, creates the database with the program's CreateDatabase.sql and
    /// DatabaseScript.sql, and points this assembly's 'TorriTia' connection string at it. One
    /// instance serves every test of the "Database" collection.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public const string Login = "sa", Password = "TorriTia1", DatabaseName = "TorriTia";
        readonly string dataFolder = Path.Combine(Path.GetTempPath(), "TorriTia.Tests." + Guid.NewGuid().ToString("N"));
        public SqlServerStandIn.Server Server { get; }

        public DatabaseFixture()
        {
            Directory.CreateDirectory(dataFolder);
            Server = new SqlServerStandIn.Server(dataFolder, Login, Password);
            Server.Start(0, -1);
            var cn = new SqlConnectionStringBuilder { DataSource = "127.0.0.1," + Server.Port, UserID = Login, Password = Password };
            RunScript("CreateDatabase.sql", cn.ConnectionString, true);
            cn.InitialCatalog = DatabaseName;
            RunScript("DatabaseScript.sql", cn.ConnectionString, false);

            App_Code.Utilities.Common.setConfigConnectionString(cn.DataSource, DatabaseName, Login, Password);
        }

        /// <summary>
        /// As ServerInfo.RunScript: the text is split at each line that holds only GO and each batch
        /// runs alone. The wizard only lists a failing piece; here it fails the fixture.
        /// </summary>
        static void RunScript(string file, string connectionString, bool createDatabase)
        {
            string text = File.ReadAllText(Path.Combine(App_Code.Utilities.Common.GetCurrentPath(), file));
            if (createDatabase)
                text = Regex.Replace(text, "##DATABASENAME##", DatabaseName);
            var errors = new StringBuilder();
            using (var cnn = new SqlConnection(connectionString))
            {
                cnn.Open();
                foreach (string piece in Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    try { new SqlCommand(piece, cnn).ExecuteNonQuery(); }
                    catch (Exception ex) { errors.AppendLine(ex.Message + "\n in: " + piece.Trim()); }
                }
            }
            if (errors.Length > 0)
                throw new InvalidOperationException(file + ":\n" + errors);
        }

        public void Dispose()
        {
            Server.Stop();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
