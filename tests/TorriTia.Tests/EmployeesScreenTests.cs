/*
 * Drives the workers screen end to end against the fixture's database. Each test builds an
 * EmployeePanel inside a shown host form, finds its ucEmployees control, and presses controls and
 * dialogs the way a user would. Helpers create a contractor row directly with SQL, pick it through
 * the contractor search dialog, fill the name and city boxes and save. The tests then check both
 * the messages the screen showed and the Employees rows it wrote. A six-character tag from a fresh
 * GUID goes into every company and first name, so tests sharing the one database never match each
 * other's rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using TorriTia.DbObjects;
using Xunit;
using static TorriTia.Tests.TestHelpers;

namespace TorriTia.Tests
{
    /// <summary>The workers screen, driven as Form1 shows it: ucEmployees inside EmployeePanel.</summary>
    [Collection("Database")]
    public class EmployeesScreenTests : IDisposable
    {
        /// <summary>
        /// The exact text of the success box after a save; AddWorker and several tests compare the
        /// shown messages against this string, so a change of wording on the screen has to be made
        /// here as well.
        /// </summary>
        const string Saved = "Employee has been Added/Updated successfully.";
        readonly Form host = new Form { Size = new Size(800, 640) };
        readonly ucEmployees uc;
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own tag
        /// and only finds the rows it created itself.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public EmployeesScreenTests()
        {
            var panel = new EmployeePanel();
            host.Controls.Add(panel);
            // The host is shown before any control is pressed, so the screen loads and lays out as
            // it does in the program.
            host.Show();
            // Every later step works on this one ucEmployees instance, found by name inside the
            // panel.
            uc = panel.Find<ucEmployees>("ucEmployees");
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Inserts a contractor in category 1 straight into the table and reads its ID back; MAX
        /// over the tagged company name picks the row just added.
        /// </summary>
        static int NewContractor(string company)
        {
            Sql("INSERT INTO Contractors (Company, Address, CategoryID) VALUES (@p0, 'Pune', 1)", company);
            return Convert.ToInt32(Sql("SELECT MAX(ContractorID) FROM Contractors WHERE Company = @p0", company).Rows[0][0]);
        }

        /// <summary>
        /// All rows for a first name, oldest first by EmployeeID, so Single() proves there is
        /// exactly one and Last() picks the newest, such as the row a renewal adds.
        /// </summary>
        static DataRow[] Workers(string first) => Sql("SELECT * FROM Employees WHERE FirstName = @p0 ORDER BY EmployeeID", first).Select();

        /// <summary>
        /// Presses the contractor search picture; the second delegate works on the dialog that
        /// opens, typing the company and selecting it so the grid shows that contractor's workers.
        /// </summary>
        void PickContractor(string company) => TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctContractorSearch").Press(),
            f => { f.Find<TextBox>("txtCompany").Text = company; f.Find<Button>("btnSelect").Press(); });

        /// <summary>
        /// Fills the four boxes the duplicate check compares; passing an empty city leaves a
        /// mandatory field blank for the refusal test.
        /// </summary>
        void Fill(string first, string city = "Pune")
        {
            uc.Find<TextBox>("txtFirstName").Text = first;
            uc.Find<TextBox>("txtMiddleName").Text = "Ram";
            uc.Find<TextBox>("txtLastName").Text = "Patil";
            uc.Find<TextBox>("txtCity").Text = city;
        }

        /// <summary>Clicks a control of the screen; gives the messages it shows.</summary>
        List<string> Click(string control) => TestHelpers.Dialogs(() => uc.Find<Control>(control).Press());

        /// <summary>
        /// Adds a worker from the idle screen: Add, fill the names, tick one date-of-birth proof in
        /// the DOB dialog, then Save, which must show only the success message. A contractor must
        /// already be picked.
        /// </summary>
        void AddWorker(string first)
        {
            uc.Find<PictureBox>("pctAdd").Press();
            Fill(first);
            TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctDOBInfo").Press(),
                f => { f.Find<CheckBox>("chkBirthCerDOB").Checked = true; f.Find<Button>("btnOK").Press(); });
            Assert.Equal(new[] { Saved }, Click("pctSave"));
        }

        DataGridView Grid => uc.Find<DataGridView>("dvEmployee");

        [Fact]
        public void AddsAWorkerWithPhotoAndDetailsAndFindsIt()
        {
            string company = "Acme " + tag, first = "Asha" + tag;
            int contractor = NewContractor(company);
            PickContractor(company);
            uc.Find<PictureBox>("pctAdd").Press();
            Fill(first);
            uc.Find<PictureBox>("pct_Camera").Press();
            // Pumps messages for up to 100 rounds of 20 ms, about two seconds, until the shared
            // camera window shows a frame; Capture needs that frame for the photo assertion below.
            for (int i = 0; i < 100 && StaticVariables.objCamera.pictureBox.Image == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            uc.Find<PictureBox>("pct_Capture").Press();
            // objCamera lives in StaticVariables, so it is closed here rather than along with the
            // host form.
            StaticVariables.objCamera.Close();
            Assert.NotNull(uc.Find<PictureBox>("pctPhoto").Image);
            TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctAddAddresses").Press(), f =>
            {
                f.Find<TextBox>("txtAddress2").Text = "Plot 4";
                f.Find<TextBox>("txtCity").Text = "Nashik";
                f.Find<Button>("btnOK").Press();
            });
            // Cancel leaves the values the dialog was given.
            TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctAddAddresses").Press(),
                f => { f.Find<TextBox>("txtCity").Text = "Thane"; f.Find<Button>("btnCancel").Press(); });
            TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctMedicalInfo").Press(), f =>
            {
                f.Find<ComboBox>("cmbBloodGroup").Text = "B+";
                f.Find<CheckBox>("chkMedicalCheckUp").Checked = true;
                f.Find<Button>("btnOK").Press();
            });
            TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctDOBInfo").Press(),
                f => { f.Find<CheckBox>("chkSSCHSCDOB").Checked = true; f.Find<Button>("btnOK").Press(); });
            // One save writes the names, photo, the second address and the medical and DOB dialog
            // choices into a single Employees row.
            Assert.Equal(new[] { Saved }, Click("pctSave"));

            DataRow w = Workers(first).Single();
            Assert.Equal(contractor, Convert.ToInt32(w["ContractorID"]));
            Assert.Equal("Plot 4", w["Address2"]);
            Assert.Equal("Nashik", w["City2"]);
            // The department, section and trade the script ships, as the screen selects them first.
            Assert.Equal(new object[] { "General", "General", "General" }, new[] { w["Department"], w["Section"], w["Trade"] });
            Assert.Equal("B+", w["BloodGroup"]);
            // The check-up flag comes from its own box, not from the PF membership one.
            Assert.True((bool)w["MedicalCheckUp"]);
            Assert.False((bool)w["PFMemberShip"]);
            Assert.True((bool)w["SSCHSCDOB"]);
            Assert.IsType<byte[]>(w["Photo"]);
            Assert.True(uc.Find<Button>("pctPrint").Enabled);

            // The contractor is new, so right after the save its grid holds only this worker.
            Assert.Equal(first, Grid.Rows.Cast<DataGridViewRow>().Single().Cells["FirstName"].Value);
            uc.Find<TextBox>("txtsrcName").Text = "nobody";
            // The search boxes filter the grid as their text changes: an unknown name leaves no
            // rows.
            Assert.Equal(0, Grid.Rows.Count);
            uc.Find<TextBox>("txtsrcName").Text = first;
            uc.Find<TextBox>("txtsrcCity").Text = "General";
            // The worker's city is Pune, yet a city filter of "General" still finds it, so that
            // box is not matched against the City column alone.
            Assert.Equal(1, Grid.Rows.Count);
            // The update-date picker filters by the day of the last change: yesterday hides the
            // worker saved today, and today shows it again.
            uc.Find<DateTimePicker>("dtUpdateDate").Value = DateTime.Today.AddDays(-1);
            Assert.Equal(0, Grid.Rows.Count);
            uc.Find<DateTimePicker>("dtUpdateDate").Value = DateTime.Today;
            Assert.Equal(1, Grid.Rows.Count);

            // Found again from anywhere through the search across contractors.
            uc.Find<Button>("btnCancel").Press();
            // After Cancel the screen is idle; the search dialog finds the worker by first name
            // alone and loads it, together with its contractor's company, into the screen's boxes.
            TestHelpers.Dialogs(() => uc.Find<Button>("btnSearch").Press(),
                f => { f.Find<TextBox>("txtFirstName").Text = first; f.Find<Button>("btnSelect").Press(); });
            Assert.Equal(first, uc.Find<TextBox>("txtFirstName").Text);
            Assert.Equal(company, uc.Find<TextBox>("txtCompany").Text);

            // A worker added after an inactive one was shown starts active.
            Assert.Equal(new[] { "Employee has been InActivated" }, Click("pctActive"));
            uc.Find<Button>("btnCancel").Press();
            AddWorker("Nita" + tag);
            Assert.True((bool)Workers("Nita" + tag).Single()["ActiveYN"]);
        }

        [Fact]
        public void EditsDeactivatesRenewsTransfersAndDeletesAWorker()
        {
            string company = "Bolt " + tag, other = "Crane " + tag, first = "Ravi" + tag;
            NewContractor(company);
            int otherID = NewContractor(other);
            PickContractor(company);
            AddWorker(first);

            // The saved worker stays loaded, so a second save updates the same row instead of
            // adding one; Single() below proves no second row appeared.
            uc.Find<TextBox>("txtLastName").Text = "Pawar";
            Assert.Equal(new[] { Saved }, Click("pctSave"));
            int id = Convert.ToInt32(Workers(first).Single()["EmployeeID"]);
            Assert.Equal("Pawar", Workers(first).Single()["LastName"]);

            // The active picture toggles: the first press inactivates, shown as "InActive" in the
            // grid and with printing disabled, and the second press activates again.
            Assert.Equal(new[] { "Employee has been InActivated" }, Click("pctActive"));
            Assert.False((bool)Workers(first).Single()["ActiveYN"]);
            Assert.Equal("InActive", Grid.Rows[0].Cells["ActiveInactive"].Value);
            Assert.False(uc.Find<Button>("pctPrint").Enabled);
            Assert.Equal(new[] { "Employee has been Activated" }, Click("pctActive"));

            // Renewal adds a new Employees row whose ParentEmployee holds the original ID; Workers
            // sorts by ID, so Last() is that new row.
            Assert.Equal(new[] { "Employee has been Re-Newed successfully." }, Click("btnReNewEmployee"));
            DataRow renewal = Workers(first).Last();
            Assert.Equal(id, Convert.ToInt32(renewal["ParentEmployee"]));
            // Calls the grid's double-click handler for cell column 1, row 0 to load the first
            // listed worker, as a double-click would.
            uc.Call("dvEmployee_CellDoubleClick", Grid, new DataGridViewCellEventArgs(1, 0));
            TestHelpers.Dialogs(() => uc.Find<Button>("btnHistory").Press(), f =>
            {
                // History lists the renewal row first, then the original ID.
                Assert.Equal(new[] { renewal["EmployeeID"], id }, f.Find<DataGridView>("dvHistory").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value).ToArray());
                f.Find<Button>("btnClose").Press();
            });

            // The transfer dialog selects the other contractor by its ID in the combo box, and the
            // message quotes that contractor's company.
            Assert.Equal(new[] { "Employee has been transferred to \"" + other + "\"." }, TestHelpers.Dialogs(() => uc.Find<Button>("btnTransfer").Press(),
                f => { f.Find<ComboBox>("cmbContractors").SelectedValue = otherID; f.Find<Button>("btnTransfer").Press(); }));
            Assert.Equal(otherID, Convert.ToInt32(Workers(first).Last()["ContractorID"]));
            // The screen is idle again and the worker has left this contractor's grid: no Save can move it back.
            Assert.False(uc.Find<PictureBox>("pctSave").Enabled);
            Assert.Equal(0, Grid.Rows.Count);

            PickContractor(other);
            // Under the other contractor the moved worker is the first grid row; loading it here
            // is what Delete acts on.
            uc.Call("dvEmployee_CellDoubleClick", Grid, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(new[] { "Are you sure you want to delete Employee", "Employee has been deleted successfully" }, Click("pctDelete"));
            // Only the row with the original ID is left, so the row deleted was the newer one that
            // was moved to the other contractor.
            Assert.Equal(id, Convert.ToInt32(Workers(first).Single()["EmployeeID"]));
        }

        [Fact]
        public void RefusesAnEmptyMandatoryFieldAndADuplicateWorker()
        {
            string company = "Dyna " + tag, first = "Mina" + tag;
            NewContractor(company);
            PickContractor(company);
            AddWorker(first);

            uc.Find<Button>("btnCancel").Press();
            // Cancel and Add start a blank entry; with the city empty the mandatory check refuses
            // the save before any duplicate check runs.
            uc.Find<PictureBox>("pctAdd").Press();
            Fill(first, city: "");
            Assert.Equal(new[] { "Please fill all the mendatory field(s)." }, Click("pctSave"));
            uc.Find<TextBox>("txtCity").Text = "Pune";
            // With the city filled in, the entry matches the saved worker's details and is refused
            // as a duplicate.
            Assert.Equal(new[] { "Employee already Exist." }, Click("pctSave"));
            // Born on another day, but the same names, city and trade.
            uc.Find<DateTimePicker>("dtDOB").Value = new DateTime(1990, 5, 1);
            // A match that differs only in date of birth is still refused, and this message names
            // the contractor that holds the match.
            Assert.Equal(new[] { "Employee already Exist with contractor \"" + company + "\"" }, Click("pctSave"));
            // Neither refused save wrote a row.
            Assert.Single(Workers(first));
        }

        [Fact]
        public void ImportsEveryRowOfTheSheetOrNone()
        {
            string company = "Excel " + tag, first = "Imp" + tag;
            int contractor = NewContractor(company);
            // A plain DataTable with the column names the import reads; every column is
            // string-typed, so dates arrive as text.
            var sheet = new DataTable();
            foreach (string column in new[] { "FirstName", "MiddleName", "LastName", "City", "DOB", "Trade" })
                sheet.Columns.Add(column);
            // The first row has a parseable date, the second an empty one and the third text that
            // is not a date; only the third fails below, so an empty DOB is accepted.
            sheet.Rows.Add(first, "Ram", "One", "Pune", "1985-02-03", "Mason");
            sheet.Rows.Add(first, "Ram", "Two", "Pune", "", "Mason");
            sheet.Rows.Add(first, "Ram", "Three", "Pune", "no date", "Mason");
            using (var import = new ImportFromExcel(sheet, contractor))
            {
                TestHelpers.Dialogs(() => import.ShowDialog(), f =>
                {
                    // The bad third row is reported by its one-based number, and nothing at all is
                    // written: Workers(first) is still empty.
                    Assert.StartsWith("Row 3 could not be imported", TestHelpers.Dialogs(() => f.Find<Button>("btnImport").Press()).Single());
                    Assert.Empty(Workers(first));
                    // The dialog works on this same DataTable instance, so removing the bad row in
                    // place lets a second press import the other two.
                    sheet.Rows.RemoveAt(2);
                    Assert.Equal(new[] { "2 employee(s) have been imported successfully." }, TestHelpers.Dialogs(() => f.Find<Button>("btnImport").Press()));
                });
                Assert.True(import.Success);
            }
            // The text "1985-02-03" from the first row is stored as a DOB date value.
            Assert.Equal(new DateTime(1985, 2, 3), Convert.ToDateTime(Workers(first)[0]["DOB"]));
            PickContractor(company);
            Assert.Equal(2, Grid.Rows.Count);
        }

        [Fact]
        public void OpensTheEntryPassTheSettingChoosesAndPrintsIt()
        {
            string company = "Pass " + tag, first = "Lata" + tag;
            int contractor = NewContractor(company);
            PickContractor(company);
            AddWorker(first);
            // The title is the heading of the contractor's category in its colours.
            Color back = Color.FromArgb(250, 200, 40), font = Color.FromArgb(20, 40, 120);
            // Category 2 gets a heading and colours saved as ARGB integers written in decimal, and
            // the contractor is then moved into that category.
            Assert.True(new Contractors { CategoryID = 2, BgColor = back.ToArgb().ToString(), FontColor = font.ToArgb().ToString(), Heading = "ONE TIME PASS" }
                .update(Contractors.eLoadSp.ContractorCategory_Update));
            Sql("UPDATE Contractors SET CategoryID = 2 WHERE ContractorID = @p0", contractor);
            // Checks that the pass title shows the category's heading, background colour and text
            // colour.
            Action<Form> titled = f => Assert.Equal(("ONE TIME PASS", back.ToArgb(), font.ToArgb()),
                (f.Find<Label>("lblTitle").Text, f.Find<Label>("lblTitle").BackColor.ToArgb(), f.Find<Label>("lblTitle").ForeColor.ToArgb()));
            try
            {
                // With the setting true Print opens EmployeeEntryPass; with false it opens
                // EmployeeEntryPass_Medical. The finally block clears the setting whatever fails.
                TestHelpers.SetAppSetting("IdentityEntryPass", "true");
                TestHelpers.Dialogs(() => uc.Find<Button>("pctPrint").Press(), f =>
                {
                    Assert.IsType<EmployeeEntryPass>(f);
                    titled(f);
                    Assert.Equal(company, f.Find<Label>("lblContractor").Text);
                    // The card drawn for the printer carries its text, here the worker's Sr No.
                    Label sr = f.Find<Label>("lblSRNo");
                    // The page is drawn into a 500x600 bitmap with a margin at 10,10, so a label
                    // sits at its Left/Top plus 10. A pixel below half brightness inside the Sr No
                    // label shows text was drawn, and the pixel 2 px inside the title's corner
                    // must have the category's background colour.
                    using (var page = new Bitmap(500, 600))
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        f.Call("printDocument1_PrintPage", null, new PrintPageEventArgs(g, new Rectangle(10, 10, 480, 580), new Rectangle(0, 0, 500, 600), new PageSettings()));
                        Assert.Contains(Enumerable.Range(10 + sr.Left, sr.Width), x => Enumerable.Range(10 + sr.Top, sr.Height).Any(y => page.GetPixel(x, y).GetBrightness() < 0.5f));
                        Label title = f.Find<Label>("lblTitle");
                        Assert.Equal(back.ToArgb(), page.GetPixel(10 + title.Left + 2, 10 + title.Top + 2).ToArgb());
                    }
                    f.Find<Button>("btnClose").Press();
                });
                TestHelpers.SetAppSetting("IdentityEntryPass", "false");
                TestHelpers.Dialogs(() => uc.Find<Button>("pctPrint").Press(), f =>
                {
                    Assert.IsType<EmployeeEntryPass_Medical>(f);
                    titled(f);
                    Assert.Equal(first + " Ram Patil", f.Find<Label>("lblName").Text);
                    Assert.Equal("No", f.Find<Label>("lblPF").Text);
                    // The medical rows below the Valid row, every label on the card, the buttons apart.
                    Panel card = f.Find<Panel>("pnlPass");
                    Assert.True(f.Find<Label>("lblBloodGroup").Top >= f.Find<Label>("lblValidity").Bottom);
                    Assert.All(card.Controls.OfType<Label>(), l => Assert.True(card.ClientRectangle.Contains(l.Bounds), l.Name + " " + l.Bounds + " outside " + card.ClientRectangle));
                    Assert.False(f.Find<Button>("btnPrint").Bounds.IntersectsWith(f.Find<Button>("btnClose").Bounds));
                    // The preview draws the card (tests/run gives CUPS a printer, so no "No printers are installed." box).
                    int pages = 0;
                    Assert.Empty(TestHelpers.Dialogs(() => f.Find<Button>("btnPrint").Press(), preview =>
                    {
                        ((PrintPreviewDialog)preview).Document.PrintPage += (s, e) => pages++;
                        ((PrintPreviewDialog)preview).PrintPreviewControl.InvalidatePreview();
                        preview.Refresh();
                        Application.DoEvents();
                        preview.Close();
                    }));
                    Assert.True(pages > 0);
                    f.Find<Button>("btnClose").Press();
                });
                // A category with no heading or colours (1, Regular) keeps the designed title.
                Sql("UPDATE Contractors SET CategoryID = 1 WHERE ContractorID = @p0", contractor);
                // Print reads the contractor's category again, so the SQL change shows without
                // reloading the worker.
                TestHelpers.Dialogs(() => uc.Find<Button>("pctPrint").Press(), f =>
                {
                    Assert.Equal(("ENTRY PASS", Color.DarkRed), (f.Find<Label>("lblTitle").Text, f.Find<Label>("lblTitle").ForeColor));
                    f.Find<Button>("btnClose").Press();
                });
            }
            finally { TestHelpers.SetAppSetting("IdentityEntryPass", null); }
        }
    }
}
