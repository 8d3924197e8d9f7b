/*
 * Drives the visitors screen the way the application shows it. A hidden test form hosts a
 * VisitorsPanel, and the tests work its ucVisitors and VisitorSearch controls through named
 * buttons, text boxes and grids. Each test then checks the Visitors table directly with SQL. Every
 * test instance makes a short random tag and appends it to names, cities and companies, so the
 * FirstName queries find only the rows that instance created. The helpers build on each other:
 * Idle cancels any edit, Fill starts a fresh Add, AddVisitor saves it and Load reopens a saved
 * visitor for editing or renewal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorriTia.DbObjects;
using Xunit;
using static TorriTia.Tests.TestHelpers;

namespace TorriTia.Tests
{
    /// <summary>The visitors screen, driven as Form1 shows it: ucVisitors and VisitorSearch inside VisitorsPanel.</summary>
    [Collection("Database")]
    public class VisitorsScreenTests : IDisposable
    {
        const string Saved = "Visitor has been Addes/Updated successfully.", Renewed = "Visitor has been Re-Newed successfully.";
        /// <summary>
        /// The form is shown in the constructor, so the panel and its child controls exist and
        /// respond while a test presses buttons.
        /// </summary>
        readonly Form host = new Form { Size = new Size(800, 640) };
        readonly VisitorsPanel panel = new VisitorsPanel();
        readonly ucVisitors uc;
        /// <summary>
        /// The first 6 hex characters of a new Guid, e.g. "3f9a1c", keep one run's rows apart from
        /// rows left by other runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public VisitorsScreenTests(DatabaseFixture database)
        {
            host.Controls.Add(panel);
            host.Show();
            uc = panel.Find<ucVisitors>("ucVisitors");
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Rows come back in VisitorID order, so for a renewed visitor the original visit is first
        /// and later renewals follow.
        /// </summary>
        static DataRow[] Visits(string first) => Sql("SELECT * FROM Visitors WHERE FirstName = @p0 ORDER BY VisitorID", first).Select();

        /// <summary>
        /// Returns the texts of the message boxes raised while the button is pressed, so a test can
        /// assert the exact messages a save, delete or renew shows.
        /// </summary>
        List<string> Save(string button = "pctSave") => TestHelpers.Dialogs(() => uc.Find<Control>(button).Press());

        DataGridView Grid => uc.Find<DataGridView>("dvVisitors");

        /// <summary>
        /// Reads the "ID" cell of every visible row, so an assertion can check that a filter left
        /// exactly one expected visitor.
        /// </summary>
        int[] Shown(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["ID"].Value)).ToArray();

        /// <summary>Back to the idle screen (Cancel), where Add and the grid can be used.</summary>
        void Idle()
        {
            // Cancel is pressed only while it is enabled, that is, while an add or edit is open,
            // so calling Idle on the idle screen does nothing.
            if (uc.Find<Button>("btnCancel").Enabled)
                uc.Find<Button>("btnCancel").Press();
        }

        void Fill(string first)
        {
            // Idle runs first because Add is used from the idle screen; an open edit would
            // otherwise remain.
            Idle();
            uc.Find<PictureBox>("pctAdd").Press();
            uc.Find<TextBox>("txtFirstName").Text = first;
            uc.Find<TextBox>("txtMiddleName").Text = "Ram";
            uc.Find<TextBox>("txtLastName").Text = "Rao" + tag;
            uc.Find<TextBox>("txtDetailWithMaterials").Text = "Bag";
            uc.Find<TextBox>("txtCity").Text = "Nashik" + tag;
            uc.Find<TextBox>("txtPurposeOfVisit").Text = "Audit";
            uc.Find<TextBox>("txtPersonTobeVisited").Text = "Mr Shah";
            uc.Find<TextBox>("txtCompanyName").Text = "Acme " + tag;
        }

        /// <summary>Adds a visitor, with a photo from the camera window unless told not to, and returns its VisitorID.</summary>
        int AddVisitor(string first, bool photo = true, Action more = null)
        {
            Fill(first);
            more?.Invoke();
            if (photo)
            {
                uc.Find<PictureBox>("pct_Camera").Press();
                // Waits until the camera window has produced an image, giving up after 100 polls
                // of 20 ms, about 2 seconds; DoEvents lets the window's events run meanwhile.
                for (int i = 0; i < 100 && StaticVariables.objCamera.pictureBox.Image == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                uc.Find<PictureBox>("pct_Capture").Press();
                StaticVariables.objCamera.Close();
            }
            Assert.Equal(new[] { Saved }, Save());
            // Single() also asserts that the save created exactly one row for this first name.
            return Convert.ToInt32(Visits(first).Single()["VisitorID"]);
        }

        void Load(string first)
        {
            Idle();
            uc.Find<TextBox>("txtsrcName").Text = first;
            // Typing the name filters the grid, and the double-click on column 1, row 0 opens the
            // first, and here the only, match for editing.
            uc.Call("dvVisitors_CellDoubleClick", Grid, new DataGridViewCellEventArgs(1, 0));
        }

        [Fact]
        public void AddsAVisitorWithPhotoMaterialsAndTimesThenFindsEditsAndDeletesIt()
        {
            string first = "Asha" + tag;
            int id = AddVisitor(first, more: () =>
            {
                uc.Find<MyTimePicker.TimePicker>("tpInTime").Value = new TimeSpan(9, 30, 0);
                uc.Find<MyTimePicker.TimePicker>("tpOutTime").Value = new TimeSpan(17, 45, 0);
                // The handler runs against the materials dialog while it is open; OK hands the
                // typed values back to the visitor being added.
                TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctdetails").Press(), f =>
                {
                    f.Find<TextBox>("txtMaterialName1").Text = "Laptop";
                    f.Find<TextBox>("txtMacName1").Text = "Dell";
                    f.Find<TextBox>("txtUniqueNumber1").Text = "SN-" + tag;
                    f.Find<TextBox>("txtVehicalNo").Text = "MH12";
                    f.Find<DateTimePicker>("dtInsExpiryDate").Value = new DateTime(2030, 5, 1);
                    f.Find<Button>("btnOK").Press();
                });
                // Cancel leaves what the dialog was given.
                TestHelpers.Dialogs(() => uc.Find<PictureBox>("pctdetails").Press(),
                    f => { f.Find<TextBox>("txtMaterialName1").Text = "Drill"; f.Find<Button>("btnCancel").Press(); });
            });

            DataRow v = Visits(first).Single();
            // The captured camera image is stored as a byte array in Photo.
            Assert.IsType<byte[]>(v["Photo"]);
            Assert.Equal(new object[] { "Laptop", "Dell", "SN-" + tag, "MH12" }, new[] { v["MaterialName1"], v["MacName1"], v["UniqueNumber1"], v["VehicalNo"] });
            // Only the date part is compared, since the stored value may carry a time.
            Assert.Equal(new DateTime(2030, 5, 1), Convert.ToDateTime(v["InsExpiryDate"]).Date);
            Assert.Equal(new TimeSpan(9, 30, 0), Convert.ToDateTime(v["InTime"]).TimeOfDay);
            Assert.Equal(new TimeSpan(17, 45, 0), Convert.ToDateTime(v["OutTime"]).TimeOfDay);

            // Found by each search box.
            foreach (var (box, text) in new[] { ("txtVisitorID", id.ToString()), ("txtsrcName", first), ("txtsrcLastName", "Rao" + tag), ("txtsrcCity", "Nashik" + tag) })
            {
                // Setting Text alone filters the grid, without any search button.
                uc.Find<TextBoxBase>(box).Text = text;
                Assert.Equal(new[] { id }, Shown(Grid));
                // Clearing the box keeps its filter from combining with the next box's.
                uc.Find<TextBoxBase>(box).Text = "";
            }

            Load(first);
            Assert.Equal(new TimeSpan(17, 45, 0), uc.Find<MyTimePicker.TimePicker>("tpOutTime").Value);
            uc.Find<TextBox>("txtCity").Text = "Pune" + tag;
            Assert.Equal(new[] { Saved }, Save());
            v = Visits(first).Single();
            // The edit updates the same row: VisitorID is unchanged and the materials set in the
            // dialog survive.
            Assert.Equal(new object[] { "Pune" + tag, "Laptop", id }, new[] { v["City"], v["MaterialName1"], v["VisitorID"] });

            // Delete shows a confirmation and then a success message, and both are captured as
            // dialog texts.
            Assert.Equal(new[] { "Are you sure you want to delete Visitor", "Visitor has been deleted successfully" }, Save("pctDelete"));
            Assert.Empty(Visits(first));
        }

        [Fact]
        public void RenewalsPointAtTheOriginalVisitAndCarryOnlyThatVisitorsPhoto()
        {
            string withPhoto = "Asha" + tag, without = "Uma" + tag;
            int original = AddVisitor(withPhoto);
            int other = AddVisitor(without, photo: false);

            Load(withPhoto);
            Assert.Equal(new[] { Renewed }, Save("btnReNewEmployee"));
            Assert.Equal(new[] { Renewed }, Save("btnReNewEmployee"));
            DataRow[] visits = Visits(withPhoto);
            // Both renewals made from the same loaded visit point to the original's VisitorID, and
            // the original keeps ParentVisitorID 0.
            Assert.Equal(new[] { 0, original, original }, visits.Select(r => Convert.ToInt32(r["ParentVisitorID"])));
            Assert.All(visits, r => Assert.IsType<byte[]>(r["Photo"]));

            // The next visitor loaded has no photo, so its renewal has none either.
            Load(without);
            Assert.Equal(new[] { Renewed }, Save("btnReNewEmployee"));
            DataRow renewal = Visits(without).Last();
            Assert.Equal(other, Convert.ToInt32(renewal["ParentVisitorID"]));
            // A visitor saved without a photo gives its renewal a null Photo, not the photo of the
            // visitor loaded before.
            Assert.Equal(DBNull.Value, renewal["Photo"]);
        }

        [Fact]
        public void AnEmptyMandatoryFieldIsRefused()
        {
            string first = "Ila" + tag;
            Fill(first);
            uc.Find<TextBox>("txtCompanyName").Text = "";
            // With one mandatory box blank, the save shows only the warning and inserts no row.
            Assert.Equal(new[] { "Please fill all the mendatory field(s)." }, Save());
            Assert.Empty(Visits(first));
        }

        [Fact]
        public void IdentifyViewFindsTheVisitorByEachBoxAndShowsPhotoAndDetails()
        {
            string first = "Asha" + tag;
            int id = AddVisitor(first);
            panel.Find<PictureBox>("pct_IdentifyVisitors").Press();
            var search = panel.Find<VisitorSearch>("VisitorSearch");
            foreach (var (box, text) in new[] { ("txtVisitorID", id.ToString()), ("txtName", first), ("txtCity", "Nashik" + tag), ("txtLastName", "Rao" + tag) })
            {
                search.Find<TextBoxBase>(box).Text = text;
                // Unlike the entry screen, the identify view filters only when Search is pressed.
                search.Find<Button>("btnSearch").Press();
                Assert.Equal(new[] { id }, Shown(search.Find<DataGridView>("dvVisitors")));
                search.Find<TextBoxBase>(box).Text = "";
            }
            Assert.NotNull(search.Find<PictureBox>("pctPhoto").Image);
            string details = search.Find<Label>("lblDetails").Text;
            // The serial number is the VisitorID padded to seven digits, e.g. 42 becomes
            // "0000042".
            Assert.Contains("Sr No : " + id.ToString("0000000"), details);
            Assert.Contains("Name : " + first + " Rao" + tag, details);
            Assert.Contains("Company : Acme " + tag, details);

            panel.Find<PictureBox>("pct_AddVisitors").Press();
            // Switching back puts ucVisitors in the panel again and detaches VisitorSearch.
            Assert.True(uc.Visible && uc.Parent != null && search.Parent == null);
        }

        [Fact]
        public void PrintsThePassThroughThePrintPreview()
        {
            int id = AddVisitor("Asha" + tag);
            TestHelpers.Dialogs(() => uc.Find<Button>("pctPrint").Press(), pass =>
            {
                Assert.Equal("Sr No : " + id.ToString("0000000"), pass.Find<Label>("lblSrNo").Text);
                Assert.Equal("Company : Acme " + tag, pass.Find<Label>("lblCompany").Text);
                // The pass shows the stored InTime as 24-hour hours and minutes, e.g. 17:45.
                Assert.Equal("In Time : " + Convert.ToDateTime(Visits("Asha" + tag).Single()["InTime"]).ToString("HH:mm"), pass.Find<Label>("lblInTime").Text);
                Assert.NotNull(pass.Find<PictureBox>("pctPhoto").Image);
                // The preview draws the pass (one page, no "No printers are installed." box); its Print sends it to
                // the printer (tests/run sets one up in CUPS). Mono's preview Print button does nothing, so the test prints as .NET's does.
                int pages = 0;
                // Empty means the print button raises no message box, only the preview window.
                Assert.Empty(TestHelpers.Dialogs(() => pass.Find<Button>("btnPrint").Press(), f =>
                {
                    var preview = (PrintPreviewDialog)f;
                    // Counts every page that is rendered, both for the preview and for the
                    // printer.
                    preview.Document.PrintPage += (s, e) => pages++;
                    preview.PrintPreviewControl.InvalidatePreview();
                    preview.Refresh();
                    Application.DoEvents();
                    // StandardPrintController prints without the print-status dialog that the
                    // default controller would show.
                    preview.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                    preview.Document.Print();
                    preview.Close();
                }));
                // One page drawn by the preview plus one page sent to the printer gives 2.
                Assert.Equal(2, pages);
                pass.Find<Button>("btnClose").Press();
            });
        }
    }
}
