/*
 * Exercises the program's first start: the ServerInfo wizard finds a server, tests the login,
 * creates a database, runs the scripts and saves the settings, and the UserInfo form creates the
 * first administrator. The tests run in the Database collection and share its server. Any test
 * that changes the saved connection string, app settings, the script file or the BackUpRestore
 * config writes the original back in a finally block, because later tests read the same files on
 * disk.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using TorriTia.DbObjects;
using Xunit;

namespace TorriTia.Tests
{
    [Collection("Database")]
    public class FirstStartTests
    {
        readonly DatabaseFixture db;

        /// <summary>
        /// xUnit passes in the collection's single DatabaseFixture, which gives this test access to
        /// its server's data folder and port.
        /// </summary>
        public FirstStartTests(DatabaseFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void WizardFindsTheServerCreatesTheDatabaseAndSavesTheSettings()
        {
            // A second stand-in on the fixture's data folder answers the Browser on UDP 1434.
            var browsed = new SqlServerStandIn.Server(db.Server.DataFolder, DatabaseFixture.Login, DatabaseFixture.Password);
            // Port 0 lets the server choose a free TCP port; the finally block stops it so UDP
            // 1434 is free again afterwards.
            browsed.Start(0, 1434);
            // The restore tool's config and the script file are both edited by this test, so their
            // text is kept here to be written back in finally.
            string restoreConfig = Path.Combine(Common.GetCurrentPath(), "BackUpRestore.exe.config");
            string restoreText = File.ReadAllText(restoreConfig);
            // A batch whose names hold GO and whose procedure holds two statements runs whole.
            string script = Path.Combine(Common.GetCurrentPath(), "DatabaseScript.sql");
            string scriptText = File.ReadAllText(script);
            // The appended names contain "GO", and only a line holding GO alone may split a batch,
            // so the procedure with its two INSERTs has to reach the server in one piece.
            File.AppendAllText(script, "\nCREATE TABLE [dbo].[CARGO] ([Id] int NOT NULL)\nGO\nCREATE PROCEDURE [dbo].[Cargo_Load]\nAS\nBEGIN\n\tINSERT INTO CARGO (Id) VALUES (1);\n\tINSERT INTO CARGO (Id) VALUES (2);\nEND\nGO\n");
            string connection = BOBase.ConnectionString;
            // The name the server list is expected to offer: this machine's name with the
            // SQLEXPRESS instance.
            string server = Environment.MachineName + @"\SQLEXPRESS";
            try
            {
                using (var wizard = new ServerInfo())
                {
                    wizard.Show();
                    // The combo box is cleared first, so the equality check below proves that the
                    // list button filled it.
                    wizard.Find<ComboBox>("cboServerlist").Text = "";
                    wizard.Find<Button>("btngetserverList").PerformClick();
                    Assert.Equal(server, wizard.Find<ComboBox>("cboServerlist").Text);
                    wizard.Find<TextBox>("txtUsername").Text = DatabaseFixture.Login;
                    wizard.Find<TextBox>("txtPassword").Text = DatabaseFixture.Password;
                    wizard.Find<TextBox>("txtDatabaseName").Text = "Wizard";
                    var result = wizard.Find<RichTextBox>("richTextBox1");
                    // A failed connection test leaves Create enabled: it shows the error.
                    wizard.Find<TextBox>("txtPassword").Text = "wrong";
                    wizard.Find<Button>("btncheckconnection").PerformClick();
                    // The outcome appears after the click returns, so the loop pumps messages for
                    // up to 250 × 20 ms, about five seconds, until the result box shows it.
                    for (int i = 0; i < 250 && result.Text != "Connection Fail"; i++) { Application.DoEvents(); Thread.Sleep(20); }
                    wizard.Find<Button>("btnCreateDatabase").PerformClick();
                    Assert.EndsWith("Login failed for user 'sa'.", result.Text);
                    wizard.Find<TextBox>("txtPassword").Text = DatabaseFixture.Password;
                    wizard.Find<Button>("btncheckconnection").PerformClick();
                    for (int i = 0; i < 250 && result.Text != "Connection Sucess"; i++) { Application.DoEvents(); Thread.Sleep(20); }
                    wizard.Find<Button>("btnCreateDatabase").PerformClick();
                    // The second line of the result text onward holds one line for each statement
                    // of both scripts.
                    wizard.Find<Button>("btnRunScript").PerformClick();
                    // Every statement of both scripts answered " Sucess", none an error message.
                    Assert.All(result.Text.Split('\n').Skip(1), line => Assert.Equal(" Sucess", line));
                    Assert.True(wizard.IsDBSetupCompleted);
                    // Next saves the four settings and closes the wizard.
                    wizard.Find<Button>("btnNext").PerformClick();
                    Assert.True(wizard.IsDisposed);
                }
                // Read from the file: Mono's ConfigurationManager keeps what it read first.
                Configuration conf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                Assert.Equal(new[] { server, "Wizard", DatabaseFixture.Login, DatabaseFixture.Password },
                    new[] { "SERVER", "DATABASE", "USERID", "PASSWORD" }.Select(k => conf.AppSettings.Settings[k].Value));
                // The connection string the data layer uses is rebuilt from the same four values.
                var saved = new SqlConnectionStringBuilder(BOBase.ConnectionString);
                Assert.Equal(new[] { server, "Wizard", DatabaseFixture.Login, DatabaseFixture.Password },
                    new[] { saved.DataSource, saved.InitialCatalog, saved.UserID, saved.Password });
                // The BackUpRestore config receives the server and database as well, with no ##
                // placeholder left in it.
                string backup = File.ReadAllText(restoreConfig);
                Assert.Contains("\"SERVER\" value=\"" + server + "\"", backup);
                Assert.Contains("\"DATABASE\" value=\"Wizard\"", backup);
                Assert.DoesNotContain("##", backup);
            }
            finally
            {
                // Stops the second server, puts back the script and the restore config, restores
                // the old connection string and clears the four settings, so later tests use the
                // fixture's database again.
                browsed.Stop();
                File.WriteAllText(script, scriptText);
                File.WriteAllText(restoreConfig, restoreText);
                SaveConnectionString(connection);
                foreach (string key in new[] { "SERVER", "DATABASE", "USERID", "PASSWORD" })
                    TestHelpers.SetAppSetting(key, null);
            }
            // The databases of the server the caller names, with no Browser answering for this machine's instance.
            var enumerator = new Quadatia.SQLDocumentor.SQLInfoEnumerator { SQLServer = "127.0.0.1," + db.Server.Port, Username = DatabaseFixture.Login, Password = DatabaseFixture.Password };
            // The second server shared the fixture's data folder, so the database created through
            // it is listed when the fixture's server is addressed directly by host and port.
            Assert.Contains("Wizard", enumerator.EnumerateSQLServersDatabases());
        }

        [Fact]
        public void UserInfoCreatesAnAdministratorWhoThenAuthenticates()
        {
            using (var form = new UserInfo())
            {
                form.Show();
                form.Find<TextBox>("txtLoginID").Text = "firstadmin";
                form.Find<TextBox>("txtPassword").Text = "secret";
                form.Find<TextBox>("txtFirstName").Text = "Ada";
                form.Find<TextBox>("txtLastName").Text = "Admin";
                form.Find<Button>("btnSave").PerformClick();
                // After a good save the form marks setup as done and closes itself.
                Assert.True(form.IsUserSetupCompleted);
                Assert.True(form.IsDisposed);
            }
            var user = new Users { LoginID = "firstadmin", Password = "secret" };
            DataSet ds = null;
            // The new login authenticates with its password, and the one row returned has every
            // rights flag set.
            Assert.True(user.load(Users.eLoadSp.Users_Authenticate, ref ds));
            DataRow row = ds.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.All(new[] { "AdminYN", "ContractorsYN", "VisitorsYN", "ReportsYN" }, c => Assert.True((bool)row[c]));
        }

        [Fact]
        public void UserInfoRefusesAnEmptyLogin()
        {
            Assert.Equal(new[] { "Please fill all the mendatory field(s)." }, SaveAdministrator(""));
        }

        [Fact]
        public void UserInfoIsNotCompletedWhenTheInsertFails()
        {
            string connection = BOBase.ConnectionString;
            // Points the data layer at port 1 with a one-second timeout, so the insert fails
            // quickly; the form must report the failure and stay open.
            SaveConnectionString("Data Source=127.0.0.1,1;User ID=sa;Password=x;Connect Timeout=1");
            try
            {
                Assert.Equal(new[] { "The administrator could not be created." }, SaveAdministrator("nobody"));
            }
            finally
            {
                SaveConnectionString(connection);
            }
        }

        /// <summary>Fills UserInfo, clicks Save and returns its messages; the form must stay open and unfinished.</summary>
        static List<string> SaveAdministrator(string login)
        {
            using (var form = new UserInfo())
            {
                form.Show();
                form.Find<TextBox>("txtLoginID").Text = login;
                form.Find<TextBox>("txtPassword").Text = "secret";
                form.Find<TextBox>("txtFirstName").Text = "No";
                form.Find<TextBox>("txtLastName").Text = "Body";
                // Returns the text of each message box the Save click shows.
                List<string> messages = TestHelpers.Dialogs(form.Find<Button>("btnSave").PerformClick);
                Assert.False(form.IsUserSetupCompleted);
                Assert.False(form.IsDisposed);
                return messages;
            }
        }

        static void SaveConnectionString(string connection)
        {
            // Writes the TorriTia connection string into the program's config file on disk; the
            // failing-insert test relies on the data layer connecting with what is saved there.
            Configuration conf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            conf.ConnectionStrings.ConnectionStrings["TorriTia"].ConnectionString = connection;
            conf.Save(ConfigurationSaveMode.Modified);
        }
    }
}
