/*
 * Drives Form1, the main window, through its embedded Login screen. The tests check which of the
 * Buttons each user's rights enable, which panel fills pnl_main_content, what the window reads
 * from appSettings, its F12 message filter, and a backup whose file the separate restore form
 * later puts back. xUnit builds a new instance per test, so every test gets its own shown Form1,
 * disposed at the end. Users go into the shared database under random login IDs. Every setting,
 * file and static flag a test changes is undone in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorriTia.DbObjects;
using Xunit;

namespace TorriTia.Tests
{
    /// <summary>Form1 as Program opens it behind the licence check: login, then the buttons the rights enable.</summary>
    [Collection("Database")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The fixture is shared through the "Database" collection, so tests in that collection do
        /// not run in parallel against the one database.
        /// </summary>
        readonly DatabaseFixture db;
        readonly Form1 main = new Form1();
        /// <summary>
        /// Six hex characters keep this test's logo file, company name and backup file apart from
        /// other runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// The order matters: Enabled keeps it, and the tests compare whole arrays with
        /// Assert.Equal.
        /// </summary>
        static readonly string[] Buttons = { "btnContractor", "btnEmployee", "btnVisitor", "btnUser", "btnReports", "btnBackUp", "btnRestore" };

        public MainWindowTests(DatabaseFixture db)
        {
            this.db = db;
            main.Show();
        }

        public void Dispose() => main.Dispose();

        /// <summary>
        /// Adds a user with an eight-hex-digit random login and the password "pw". The four flags
        /// map to AdminYN, ContractorsYN, VisitorsYN and ReportsYN. The new id is discarded; only
        /// the login is returned for LogIn.
        /// </summary>
        string NewUser(bool admin, bool contractors, bool visitors, bool reports)
        {
            var user = new Users { LoginID = "u" + Guid.NewGuid().ToString("N").Substring(0, 8), Password = "pw", FirstName = "A", LastName = "B", AdminYN = admin, ContractorsYN = contractors, VisitorsYN = visitors, ReportsYN = reports };
            Assert.True(user.insert(null, Users.eLoadSp.Users_Insert, out int id));
            return user.LoginID;
        }

        /// <summary>Types the login and password and submits; gives the messages shown.</summary>
        string[] LogIn(string login, string password)
        {
            // login1 is the Login user control hosted inside the main window, not a separate form.
            Login screen = main.Find<Login>("login1");
            screen.Find<TextBox>("txtLoginID").Text = login;
            screen.Find<TextBox>("txtPassword").Text = password;
            return TestHelpers.Dialogs(() => screen.Find<Button>("btnSubmit").PerformClick()).ToArray();
        }

        /// <summary>
        /// Lists the enabled buttons in Buttons order, e.g. { "btnVisitor", "btnReports" } for a
        /// visitors-and-reports user.
        /// </summary>
        string[] Enabled() => Buttons.Where(b => main.Find<Button>(b).Enabled).ToArray();

        /// <summary>
        /// Single throws unless the panel holds exactly one control, so every screen switch must
        /// replace the old content rather than add to it.
        /// </summary>
        Control Content => main.Find<Panel>("pnl_main_content").Controls.Cast<Control>().Single();

        [Fact]
        public void AdministratorLogsInAndEveryButtonOpensItsScreen()
        {
            // Before anyone logs in, none of the buttons is enabled.
            Assert.Empty(Enabled());
            Assert.Empty(LogIn(NewUser(true, true, true, true), "pw"));
            Assert.Equal(Buttons, Enabled());
            // After login an administrator lands on EmployeePanel.
            Assert.IsType<EmployeePanel>(Content);
            // btnEmployee comes last, so returning to a screen already shown is checked as well.
            foreach (var screen in new[] { ("btnContractor", typeof(ContractorPanel)), ("btnVisitor", typeof(VisitorsPanel)), ("btnUser", typeof(UsersPanel)), ("btnReports", typeof(ReportsPanel)), ("btnEmployee", typeof(EmployeePanel)) })
            {
                main.Find<Button>(screen.Item1).PerformClick();
                Assert.IsType(screen.Item2, Content);
            }
            // pictureBox2 opens AboutUs modally; the handler must close it, or Dialogs never
            // returns.
            TestHelpers.Dialogs(() => main.Find<PictureBox>("pictureBox2").Press(), about => { Assert.IsType<AboutUs>(about); about.Close(); });
        }

        [Fact]
        public void ShowsTheCompanyNameAndTheLogoTheSettingsName()
        {
            // The window looks for "<CompanyLogo>.jpg" in a "logo" folder under the program path.
            string logo = Path.Combine(App_Code.Utilities.Common.GetCurrentPath(), "logo", "plant" + tag + ".jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(logo));
            // The 4×4 size is what identifies this image when it is read back.
            using (var image = new System.Drawing.Bitmap(4, 4))
                image.Save(logo, System.Drawing.Imaging.ImageFormat.Jpeg);
            TestHelpers.SetAppSetting("CompanyName", "Plant " + tag);
            TestHelpers.SetAppSetting("CompanyLogo", "plant" + tag);
            try
            {
                // A new Form1 is needed because main was built before the settings changed.
                using (var other = new Form1())
                {
                    other.Show();
                    Assert.Equal("Plant " + tag, other.Find<TextBox>("txtCompanyName").Text);
                    Assert.Equal(new System.Drawing.Size(4, 4), other.Find<PictureBox>("pctLogo").Image.Size);
                }
            }
            finally
            {
                TestHelpers.SetAppSetting("CompanyName", null);
                TestHelpers.SetAppSetting("CompanyLogo", null);
                File.Delete(logo);
            }
            // Without the file the logo box is hidden.
            Assert.False(main.Find<PictureBox>("pctLogo").Visible);
        }

        [Fact]
        public void UserWithFewerRightsSeesOnlyTheirButtonsAndTheModeHidesWhatItSays()
        {
            // This user has only the visitors and reports rights.
            Assert.Empty(LogIn(NewUser(false, false, true, true), "pw"));
            Assert.Equal(new[] { "btnVisitor", "btnReports" }, Enabled());
            // Unlike the administrator, this user lands on VisitorsPanel rather than
            // EmployeePanel.
            Assert.IsType<VisitorsPanel>(Content);
            // IsAdmin is process-wide static state that the login sets.
            Assert.False(StaticVariables.IsAdmin);

            // "spiky" turns the visitors off, "arc" the contractors and workers.
            foreach (var mode in new[] { ("spiky", new[] { "btnContractor", "btnEmployee" }), ("arc", new[] { "btnVisitor" }) })
            {
                // Mode is read when a Form1 is built, so each mode gets its own window below.
                TestHelpers.SetAppSetting("Mode", mode.Item1);
                try
                {
                    using (var other = new Form1())
                    {
                        other.Show();
                        Login screen = other.Find<Login>("login1");
                        // This user holds the contractors and visitors rights but not reports, so
                        // the enabled buttons come only from what the mode leaves.
                        screen.Find<TextBox>("txtLoginID").Text = NewUser(false, true, true, false);
                        screen.Find<TextBox>("txtPassword").Text = "pw";
                        Assert.Empty(TestHelpers.Dialogs(() => screen.Find<Button>("btnSubmit").PerformClick()));
                        Assert.Equal(mode.Item2, Buttons.Where(b => other.Find<Button>(b).Enabled).ToArray());
                    }
                }
                finally { TestHelpers.SetAppSetting("Mode", ""); }
            }
        }

        [Fact]
        public void WrongPasswordOrEmptyFieldIsRefused()
        {
            // An administrator is used, so missing rights cannot explain the refusal.
            string login = NewUser(true, true, true, true);
            Assert.Equal(new[] { "Invalid Login ID or Password." }, LogIn(login, "wrong"));
            // An empty password produces the mandatory-field message, not the invalid-login one.
            Assert.Equal(new[] { "Please fill all the mendatory field(s)." }, LogIn(login, ""));
            Assert.Empty(Enabled());
            // After both refusals the Login screen is still the only content.
            Assert.IsType<Login>(Content);
        }

        [Fact]
        public void F12TogglesTheRecordLimit()
        {
            // IsHideRecord is static and shared by the whole process, so it is restored after the
            // test.
            bool before = StaticVariables.IsHideRecord;
            try
            {
                // Builds a key message carrying Keys.F12 for main's handle and passes it to
                // PreFilterMessage directly, as the application's message filter would.
                var key = Message.Create(main.Handle, 0x100, (IntPtr)(int)Keys.F12, IntPtr.Zero);
                bool swallowed = false;
                // The message depends on the state before the toggle: "Deactivated" when the limit
                // was on.
                Assert.Equal(new[] { before ? "Deactivated" : "Activated" }, TestHelpers.Dialogs(() => swallowed = main.PreFilterMessage(ref key)));
                // True means the filter swallows F12, so no control receives it.
                Assert.True(swallowed);
                Assert.Equal(!before, StaticVariables.IsHideRecord);
                var other = Message.Create(main.Handle, 0x100, (IntPtr)(int)Keys.F11, IntPtr.Zero);
                // Any other key passes through unhandled.
                Assert.False(main.PreFilterMessage(ref other));
            }
            finally { StaticVariables.IsHideRecord = before; }
        }

        [Fact]
        public void BackupKeepsACopyThatTheRestoreToolPutsBack()
        {
            // The settings the setup wizard saves, which the backup and the restore tool read.
            var settings = new[] { ("SERVER", "127.0.0.1," + db.Server.Port), ("DATABASE", DatabaseFixture.DatabaseName), ("USERID", DatabaseFixture.Login), ("PASSWORD", DatabaseFixture.Password) };
            // The server entry uses the fixture's port; these keys must be set before the backup
            // button reads them.
            foreach (var setting in settings)
                TestHelpers.SetAppSetting(setting.Item1, setting.Item2);
            // The backup file goes in the temp folder, with the tag in its name.
            string copy = Path.Combine(Path.GetTempPath(), "TorriTia." + tag + ".bak");
            try { BackUpAndRestore(copy); }
            finally
            {
                foreach (var setting in settings)
                    TestHelpers.SetAppSetting(setting.Item1, null);
                File.Delete(copy);
            }
        }

        void BackUpAndRestore(string copy)
        {
            // An administrator with no other rights is enough to enable btnBackUp.
            Assert.Empty(LogIn(NewUser(true, false, false, false), "pw"));

            // The backup first opens a save-file dialog; the handler types the target path and
            // presses Save.
            var messages = TestHelpers.Dialogs(() => main.Find<Button>("btnBackUp").PerformClick(), save =>
            {
                // Mono's save dialog: its file name box is the plain combo box left empty.
                save.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = copy;
                // Single fails if the dialog shows no Save button, or more than one.
                save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
            Assert.Equal(new[] { "Database backup has been taken successfully." }, messages);
            // The progress bar reaching 100 shows the backup ran to the end.
            Assert.Equal(100, main.Find<ProgressBar>("progressBar").Value);
            Assert.True(File.Exists(copy));

            const string count = "SELECT COUNT(*) FROM Contractors WHERE Company = @p0";
            // This row is added after the backup, so a correct restore must remove it; category 1
            // must already exist.
            TestHelpers.Sql("INSERT INTO Contractors (Company, Address, CategoryID) VALUES (@p0, 'Pune', 1)", "After backup " + tag);
            Assert.Equal(1, Convert.ToInt32(TestHelpers.Sql(count, "After backup " + tag).Rows[0][0]));

            // Form1 closes before the restore tool starts: no connection of this process stays open.
            SqlConnection.ClearAllPools();
            // RestoreForm comes from the BackUpRestore namespace and reads the same connection
            // settings.
            using (var restore = new BackUpRestore.RestoreForm())
            {
                restore.Show();
                restore.Find<TextBox>("txtBackupFile").Text = copy;
                Assert.Equal(new[] { "Database has been restored successfully." }, TestHelpers.Dialogs(() => restore.Find<Button>("btnRestore").PerformClick()));
            }
            // A count of 0 shows that the database went back to the state held in the backup file.
            Assert.Equal(0, Convert.ToInt32(TestHelpers.Sql(count, "After backup " + tag).Rows[0][0]));
        }
    }
}
