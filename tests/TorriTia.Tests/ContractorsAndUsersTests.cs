/*
 * Drives the two panels as a user would, setting their text boxes, check boxes, combo boxes and
 * date pickers directly and pressing their buttons. It then checks the message texts each press
 * yields, the grid rows, and the rows read back through the Users and Contractors load calls. Each
 * test hosts its panel in its own shown Form disposed by a using block, so every test starts from
 * a newly loaded panel. A row is opened for editing by calling the grid's CellDoubleClick handler
 * for the row found by one cell's shown value. The add, edit and delete tests remove what they
 * saved; the colour test leaves category 2's colours and heading saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorriTia.DbObjects;
using Xunit;

namespace TorriTia.Tests
{
    /// <summary>
    /// ContractorPanel and UsersPanel as Form1 shows them, driven through their buttons and grids
    /// against the stand-in database.
    /// </summary>
    [Collection("Database")]
    public class ContractorsAndUsersTests
    {
        /// <summary>
        /// The success message for a contractor save, used for both adding and updating; the users
        /// panel has its own wording.
        /// </summary>
        const string Saved = "Contractor has been Added/Updated successfully.";

        /// <summary>Shows the panel in a window, which raises its Load.</summary>
        static Form Host(Control panel)
        {
            var form = new Form { ClientSize = panel.Size };
            form.Controls.Add(panel);
            form.Show();
            // Disposing the returned form, as every test does with using, also disposes the panel
            // it holds.
            return form;
        }

        /// <summary>
        /// The texts TestHelpers.Dialogs gathers while the named control is pressed, in order; the
        /// tests compare them with the messages the press should show.
        /// </summary>
        static string[] Click(Control panel, string button) => TestHelpers.Dialogs(() => panel.Find<Control>(button).Press()).ToArray();

        /// <summary>Double-clicks the grid row whose cell in the column shows the value.</summary>
        static void Open(Control panel, string grid, string column, string value)
        {
            var dv = panel.Find<DataGridView>(grid);
            // Single throws when no row or more than one row shows the value, so a missing or
            // duplicated entry fails the test here; Convert.ToString turns a null or DBNull cell
            // into an empty string.
            int row = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value).Index;
            // The handler is called by name with column index 1 and the found row, as a
            // double-click on that row's second cell would raise it.
            panel.Call(grid + "_CellDoubleClick", dv, new DataGridViewCellEventArgs(1, row));
        }

        static DataRow Authenticate(string login, string password)
        {
            DataSet ds = null;
            // The load must succeed even for wrong credentials: a failed login shows as an empty
            // table, for which SingleOrDefault returns null, while two matching users would throw.
            Assert.True(new Users { LoginID = login, Password = password }.load(Users.eLoadSp.Users_Authenticate, ref ds));
            return ds.Tables[0].Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>
        /// Rights come in the order Admin, Contractors, Visitors, Reports; a user with only
        /// Visitors and Reports gives { false, false, true, true }.
        /// </summary>
        static bool[] Rights(DataRow user) =>
            new[] { "AdminYN", "ContractorsYN", "VisitorsYN", "ReportsYN" }.Select(c => Convert.ToBoolean(user[c])).ToArray();

        [Fact]
        public void UserAddedWithSomeRightsLogsInWithExactlyThoseThenIsEditedAndDeleted()
        {
            using (Form form = Host(new UsersPanel()))
            {
                Control p = form.Controls[0];
                p.Find<PictureBox>("pctAdd").Press();
                p.Find<TextBox>("txtLoginID").Text = "gate6";
                p.Find<TextBox>("txtPassword").Text = "pw6";
                p.Find<TextBox>("txtFirstName").Text = "Gita";
                p.Find<TextBox>("txtLastName").Text = "Rao";
                // chkAdmin and chkContractors stay unchecked, so the first two rights must come
                // back false.
                p.Find<CheckBox>("chkVisitors").Checked = true;
                p.Find<CheckBox>("chkReports").Checked = true;
                Assert.Equal(new[] { "User has been Added/Updated successfully." }, Click(p, "pctSave"));
                // Logging in with the new credentials proves the user was saved with this
                // password; the row is kept for its UserID below.
                DataRow user = Authenticate("gate6", "pw6");
                Assert.Equal(new[] { false, false, true, true }, Rights(user));

                // Opened again from the grid: the login is locked, the rights change.
                p.Find<Button>("btnCancel").PerformClick();
                Open(p, "dvUsers", "LoginID", "gate6");
                Assert.False(p.Find<TextBox>("txtLoginID").Enabled);
                Assert.Equal("pw6", p.Find<TextBox>("txtPassword").Text);
                p.Find<CheckBox>("chkAdmin").Checked = true;
                p.Find<CheckBox>("chkReports").Checked = false;
                Click(p, "pctSave");
                // The same credentials still log in after the update, and the new rights replace
                // the old ones rather than adding to them: Admin is now set and Reports cleared.
                Assert.Equal(new[] { true, false, true, false }, Rights(Authenticate("gate6", "pw6")));
                DataSet ds = null;
                new Users { UserID = Convert.ToInt32(user["UserID"]) }.load(Users.eLoadSp.Users_Select_BY_UserID, ref ds);
                // CreatedBy must hold StaticVariables.UserID, the id of the user the tests run as,
                // not the new user's own id.
                Assert.Equal(StaticVariables.UserID, Convert.ToInt32(ds.Tables[0].Rows[0]["CreatedBy"]));

                // The confirmation text comes first, then the result, so the confirmation must be
                // answered in a way that lets the deletion go on.
                Assert.Equal(new[] { "Are you sure you want to delete User", "User has been deleted successfully" }, Click(p, "pctDelete"));
                Assert.Null(Authenticate("gate6", "pw6"));
                // The grid is refreshed by the delete itself, so the login is gone from it without
                // reopening the panel.
                Assert.DoesNotContain(p.Find<DataGridView>("dvUsers").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["LoginID"].Value) == "gate6");
            }
        }

        [Fact]
        public void UsersPanelRefusesAnEmptyField()
        {
            using (Form form = Host(new UsersPanel()))
            {
                Control p = form.Controls[0];
                p.Find<PictureBox>("pctAdd").Press();
                p.Find<TextBox>("txtLoginID").Text = "taken6";
                p.Find<TextBox>("txtPassword").Text = "y";
                p.Find<TextBox>("txtFirstName").Text = "C";
                // A last name of only a space must count as empty.
                p.Find<TextBox>("txtLastName").Text = " ";
                Assert.Equal(new[] { "Please fill all the mendatory field(s)." }, Click(p, "pctSave"));
                // The refused save leaves no user that can log in, and pctSave stays enabled.
                Assert.Null(Authenticate("taken6", "y"));
                Assert.True(p.Find<PictureBox>("pctSave").Enabled);
            }
        }

        [Fact]
        public void ContractorAddedWithCategoryAndDatesIsFoundEditedAndDeleted()
        {
            using (Form form = Host(new ContractorPanel()))
            {
                Control p = form.Controls[0];
                p.Find<PictureBox>("pctAdd").Press();
                p.Find<TextBox>("txtCompany").Text = "Sahyadri Civil";
                p.Find<TextBox>("txtContactPerson").Text = "Ravi Kale";
                p.Find<TextBox>("txtNatureOfWork").Text = "Masonry";
                // Category 2 is the one the grid shows as "One Time", as checked below.
                p.Find<ComboBox>("cmbCategory").SelectedValue = 2;
                p.Find<TextBox>("txtWONo").Text = "WO/61";
                p.Find<DateTimePicker>("dtWOFrom").Value = new DateTime(2024, 4, 1);
                p.Find<DateTimePicker>("dtWOTo").Value = new DateTime(2025, 3, 31);
                p.Find<TextBox>("txtCLPerson").Text = "Inspector";
                Assert.Equal(new[] { Saved }, Click(p, "pctSave"));

                p.Find<Button>("btnCancel").PerformClick();
                // Typing in the search box filters the grid, so Single below needs exactly one
                // contractor left for "Sahyadri".
                p.Find<TextBox>("txtsrcCompany").Text = "Sahyadri";
                DataGridViewRow row = p.Find<DataGridView>("dvContractors").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("One Time", row.Cells["Category"].Value);
                int id = Convert.ToInt32(row.Cells["ID"].Value);

                // Opened from the grid with every field as saved, then edited.
                Open(p, "dvContractors", "Company", "Sahyadri Civil");
                // SelectedValue must come back as a boxed int 2; a long or short 2 would not be
                // equal under this object comparison.
                Assert.Equal(2, p.Find<ComboBox>("cmbCategory").SelectedValue);
                // .Date drops any time part the picker carries.
                Assert.Equal(new DateTime(2025, 3, 31), p.Find<DateTimePicker>("dtWOTo").Value.Date);
                Assert.Equal("Inspector", p.Find<TextBox>("txtCLPerson").Text);
                p.Find<TextBox>("txtClient").Text = "Port Trust";
                Assert.Equal(new[] { Saved }, Click(p, "pctSave"));
                DataSet ds = null;
                new Contractors { ContractorID = id }.load(Contractors.eLoadSp.Contractors_Select_BY_ContractorID, ref ds);
                DataRow saved = ds.Tables[0].Rows[0];
                // The nature of work is read back from the LastName column, WOFrom keeps the date
                // set before the edit, and UserID must be the current user's id.
                Assert.Equal(new object[] { "Port Trust", "Masonry", "WO/61", new DateTime(2024, 4, 1), StaticVariables.UserID },
                    new[] { saved["Client"], saved["LastName"], saved["WONo"], saved["WOFrom"], saved["UserID"] });

                Assert.Equal(new[] { "Are you sure you want to delete Contractor", "Contractor has been deleted successfully" }, Click(p, "pctDelete"));
                // The "Sahyadri" search still filters the grid, so an empty grid shows that this
                // contractor is gone.
                Assert.Empty(p.Find<DataGridView>("dvContractors").Rows);
            }
        }

        [Fact]
        public void ContractorPanelRefusesAnEmptyField()
        {
            using (Form form = Host(new ContractorPanel()))
            {
                Control p = form.Controls[0];
                p.Find<PictureBox>("pctAdd").Press();
                p.Find<TextBox>("txtCompany").Text = "Backwards Ltd";
                // Only the company is filled, so the save is refused; searching for it then proves
                // no row was written.
                Assert.Equal(new[] { "Please fill all the mendatory field(s)." }, Click(p, "pctSave"));
                p.Find<TextBox>("txtsrcCompany").Text = "Backwards";
                Assert.Empty(p.Find<DataGridView>("dvContractors").Rows);
            }
        }

        [Fact]
        public void CategoryColoursAndHeadingAreSavedAndShownAgain()
        {
            Color back = Color.FromArgb(250, 200, 40), font = Color.FromArgb(20, 40, 120);
            using (Form form = Host(new ContractorPanel()))
            {
                Control p = form.Controls[0];
                // The chosen category decides which category the colours and heading are saved
                // for.
                p.Find<ComboBox>("cmbColourCategory").SelectedValue = 2;
                p.Find<TextBox>("txtHeading").Text = "ONE TIME PASS";
                // What the two colour dialogs leave in the preview.
                p.Find<Label>("lblPreview").BackColor = back;
                p.Find<Label>("lblPreview").ForeColor = font;
                Assert.Equal(new[] { "Category colours have been saved." }, Click(p, "btnSaveColours"));
            }
            // The first form is already disposed here, so the colours are read from the database,
            // not from the panel.
            DataSet ds = null;
            new Contractors { CategoryID = 2 }.load(Contractors.eLoadSp.ContractorCategory_Select_By_CategoryID, ref ds);
            // Colours are stored as ToArgb strings: back is ARGB 0xFFFAC828, which as a signed int
            // is 4294625320 - 4294967296 = -341976, so BgColor must read "-341976".
            Assert.Equal(back.ToArgb().ToString(), ds.Tables[0].Rows[0]["BgColor"]);

            // A new panel shows the saved colours only if it reads them back when the category is
            // chosen.
            using (Form form = Host(new ContractorPanel()))
            {
                Control p = form.Controls[0];
                p.Find<ComboBox>("cmbColourCategory").SelectedValue = 2;
                Label preview = p.Find<Label>("lblPreview");
                // Colours are compared as ARGB ints, because Color.Equals also compares how a
                // colour was made, not just its value.
                Assert.Equal(new[] { back.ToArgb(), font.ToArgb() }, new[] { preview.BackColor.ToArgb(), preview.ForeColor.ToArgb() });
                Assert.Equal("ONE TIME PASS", preview.Text);
            }
        }
    }
}
