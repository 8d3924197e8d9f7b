/*
 * Hosts a ReportsPanel on a plain form and drives its criteria controls. Employee reports are
 * saved as an Excel 97 workbook at a fixed path and read back with NPOI. Visitor reports open a
 * modal window whose grid rows are read. A seed that runs once adds a department, a trade, two
 * contractors, five employee rows and three visitors. Their marker names ("Rpt", "Reportee",
 * "Rptvisitor") let assertions ignore other data in the shared database. Each test checks which
 * seeded names a report includes and which it leaves out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TorriTia.DbObjects;
using Xunit;
using static TorriTia.Tests.TestHelpers;

namespace TorriTia.Tests
{
    /// <summary>The reports screen, driven as Form1 shows it: a ReportsPanel in the main window.</summary>
    [Collection("Database")]
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// Most seeded workers are created on Day and visitors come on dates around it; Ravi is
        /// created now, so date filters can tell them apart.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 15);
        /// <summary>
        /// This is the file the panel saves; its folder sits at the root of the temp folder's
        /// drive.
        /// </summary>
        static readonly string Sheet = Path.Combine(Path.GetPathRoot(Path.GetTempPath()), "TorriTia", "EmployeeReport.xls");
        /// <summary>
        /// The field is static, so the seed runs once per test process even though xUnit builds a
        /// new instance for each test.
        /// </summary>
        static bool seeded;
        /// <summary>
        /// The last sheet ExcelReport read, kept so the style assertions can inspect it.
        /// </summary>
        ISheet saved;
        readonly Form host = new Form { Size = new Size(800, 640) };
        readonly ReportsPanel panel = new ReportsPanel();

        public ReportsTests()
        {
            // xdg-open hands each saved sheet to $BROWSER: here a viewer that does nothing.
            Environment.SetEnvironmentVariable("BROWSER", "true");
            // The flag is not reset, so later instances reuse the rows already inserted.
            if (!seeded)
            {
                seeded = true;
                Sql("INSERT INTO Departments (DepartmentName) VALUES ('Rpt Stores')");
                Sql("INSERT INTO Trades (TradeName) VALUES ('Rpt Welder')");
                // Acme gets category 1 and Zenith category 2; the Regular and One Time reports
                // split on this.
                int acme = Contractor("Rpt Acme", 1), zenith = Contractor("Rpt Zenith", 2);
                // Asha has gender 2, the one the Female report picks, and is the only worker in
                // the Rpt department and trade.
                Worker(acme, "Asha", 2, Day, true, true, null, "Rpt Stores", "Rpt Welder");
                Worker(zenith, "Ravi", 1, DateTime.Now, true, true, null, "Other", "Other");
                // Mohan is inactive, so the cancellation report lists him and the other reports
                // leave him out.
                Worker(acme, "Mohan", 1, Day, false, true, null, "Other", "Other");
                // The inner call runs first. It inserts Sunil's earlier, non-current pass from a
                // year before, with "Old Trade", and its id becomes the outer row's
                // ParentEmployee.
                Worker(acme, "Sunil", 1, Day, true, true, Worker(acme, "Sunil", 1, Day.AddYears(-1), true, false, null, "Other", "Old Trade"), "Other", "Other");
                // Anil and Bela visit five days apart in Day's month; Chitra visits in the
                // following year.
                foreach (var (name, date) in new[] { ("Anil", Day), ("Bela", Day.AddDays(5)), ("Chitra", new DateTime(2025, 6, 1)) })
                    Sql("INSERT INTO Visitors (FirstName, LastName, [Date], InTime) VALUES (@p0, 'Rptvisitor', @p1, @p1)", name, date);
            }
            // The panel is added before Show, so its Load runs with the host.
            host.Controls.Add(panel);
            host.Show();
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// MAX(ContractorID) right after the insert gives the new row's id, because tests in the
        /// collection run one at a time.
        /// </summary>
        static int Contractor(string company, int category)
        {
            Sql("INSERT INTO Contractors (Company, CategoryID, PFCode) VALUES (@p0, @p1, 'PF')", company, category);
            return Convert.ToInt32(Sql("SELECT MAX(ContractorID) FROM Contractors").Rows[0][0]);
        }

        static object Worker(int contractor, string first, int gender, DateTime created, bool active, bool current, object parent, string department, string trade)
        {
            Sql("INSERT INTO Employees (ContractorID, FirstName, LastName, Gender, DOB, JoiningDate_org, IssueDate, ValideUpto, CreatedDate, ActiveYN, ActiveEmployee, ParentEmployee, Department, Trade) " +
                "VALUES (@p0, @p1, 'Reportee', @p2, @p3, @p3, @p4, @p5, @p4, @p6, @p7, @p8, @p9, @p10)",
                contractor, first, gender, Day.AddYears(-30), created, created.AddYears(1), active, current, parent ?? DBNull.Value, department, trade);
            // The id is returned as a plain object so it can go straight into another row's parent
            // argument.
            return Sql("SELECT MAX(EmployeeID) FROM Employees").Rows[0][0];
        }

        /// <summary>Picks the report type, lets setup fill the criteria, clicks the Excel button; the message shown, or the
        /// saved sheet read back as an Excel 97 workbook (kept in saved): its name, then its rows, cells apart by tabs.</summary>
        string ExcelReport(string type, Action setup = null)
        {
            // Setting Text selects the matching item of the report-type list.
            Criteria<ComboBox>("cmbTypeofReport").Text = type;
            setup?.Invoke();
            // Deleting the file first ensures OpenRead reads the sheet this click wrote, not an
            // earlier one.
            File.Delete(Sheet);
            var messages = TestHelpers.Dialogs(() => Criteria<PictureBox>("pctViewExcelReport").Press());
            // A message means the panel refused the criteria; several messages are joined with
            // "|".
            if (messages.Count > 0)
                return string.Join("|", messages);
            using (var file = File.OpenRead(Sheet))
                saved = new HSSFWorkbook(file).GetSheetAt(0);
            // An empty row has no ICell list and becomes an empty line. For example, a "Regular"
            // sheet reads "Regular\n" followed by its title row, then its header and data rows,
            // cells joined by tabs.
            return saved.SheetName + "\n" + string.Join("\n", Enumerable.Range(0, saved.LastRowNum + 1).Select(r => string.Join("\t", saved.GetRow(r)?.Cells ?? new List<ICell>())));
        }

        T Criteria<T>(string name) where T : Control => panel.Find<T>(name);

        [Fact]
        public void EachEmployeeReportWritesItsSheet()
        {
            // With the placeholder item still selected, the Trade and Department reports refuse to
            // run.
            Assert.Equal("Please Select Trade.", ExcelReport("Trade wise Deployment"));
            Assert.Equal("Please Select Department.", ExcelReport("Departmentwise Entry Pass"));
            // Each entry is a report type, a worker who must appear on it and a worker who must
            // not.
            foreach (var (type, shown, left) in new[] {
                ("Total Contrctor Employee", "Asha", "Mohan"), ("Regular", "Asha", "Ravi"), ("One Time", "Ravi", "Asha"),
                ("Trade wise Deployment", "Asha", "Ravi"), ("Length of Service", "Asha", "Mohan"), ("PF COVERAGE", "Ravi", "Mohan"),
                ("Female Report", "Asha", "Ravi"), ("Departmentwise Entry Pass", "Asha", "Ravi"), ("Entry Pass Cancellation", "Mohan", "Asha"),
                ("Total Renewal", "Sunil", "Asha"), ("Date Wise Report", "Asha", "Ravi") })
            {
                string sheet = ExcelReport(type, () =>
                {
                    // A real trade is chosen only for the trade report; every other report gets
                    // the placeholder back.
                    Criteria<ComboBox>("cmbTrade").Text = type.StartsWith("Trade") ? "Rpt Welder" : "Select Trade";
                    Criteria<ComboBox>("cmbDepartments").Text = type.StartsWith("Department") ? "Rpt Stores" : "Select Department";
                    Criteria<DateTimePicker>("dtDatewiseDate").Value = Day;
                });
                // The sheet is named after the report type.
                Assert.StartsWith(type + "\n", sheet);
                Assert.Contains("Full Name of Worker", sheet);
                // The full-name column joins first and last name with two spaces.
                Assert.Contains(shown + "  Reportee", sheet);
                Assert.DoesNotContain(left + "  Reportee", sheet);
                // The renewed pass lists its earlier record's trade on the line below it.
                if (type == "Total Renewal")
                    Assert.Contains("Old Trade", sheet);
            }
            // The last sheet's title spans its columns in bold, and the names column is widened to its text.
            Assert.Equal("A1:L1", saved.GetMergedRegion(0).FormatAsString());
            Assert.True(saved.GetRow(0).GetCell(0).CellStyle.GetFont(saved.Workbook).IsBold);
            // Column widths count 1/256 of a character, so this means wider than eight characters.
            Assert.True(saved.GetColumnWidth(1) > 8 * 256);
        }

        [Fact]
        public void EmployeeSheetsFollowTheDayMonthAndYearRange()
        {
            // cmbField chooses which date the day, month and year ranges filter on.
            Criteria<ComboBox>("cmbField").Text = "Created Date";
            // After the cancellation report the next report lists the current passes again.
            Assert.Contains("Mohan  Reportee", ExcelReport("Entry Pass Cancellation"));
            // Only Day is selected: Asha was created on Day, and Ravi was created now.
            string day = ExcelReport("Total Contrctor Employee", () => { Criteria<RadioButton>("rdDatewise").Checked = true; Criteria<DateTimePicker>("dtDatewiseDate").Value = Day; });
            Assert.Contains("Asha  Reportee", day);
            Assert.DoesNotContain("Ravi  Reportee", day);
            string month = ExcelReport("Total Contrctor Employee", () =>
            {
                Criteria<RadioButton>("rdMonthwise").Checked = true;
                Criteria<ComboBox>("cmbMonthwiseMonth").Text = "March";
                Criteria<ComboBox>("cmbMonthwiseYear").Text = "2024";
            });
            Assert.Contains("Asha  Reportee", month);
            Assert.DoesNotContain("Ravi  Reportee", month);
            // The year lists reach the current year: the range ends on the year Load selects.
            string years = ExcelReport("Total Contrctor Employee", () => { Criteria<RadioButton>("rdYTOY").Checked = true; Criteria<ComboBox>("cmbYTOYFromYear").Text = "2024"; });
            // The year range runs to the current year, so it takes in Ravi, created now, as well
            // as Asha.
            Assert.Contains("Asha  Reportee", years);
            Assert.Contains("Ravi  Reportee", years);
        }

        [Fact]
        public void VisitorsReportShowsTheDayMonthAndYearRangeSortedBothWays()
        {
            // Opens the visitors criteria inside the same panel.
            panel.Find<PictureBox>("pct_VisitorsReports").Press();
            // A group heading's border is drawn over the button, along its edges.
            var heading = panel.Find<Button>("gphPersonal");
            // Renders the button to a bitmap and samples the middle of its right edge.
            using (var drawn = new Bitmap(heading.Width, heading.Height))
            {
                heading.DrawToBitmap(drawn, new Rectangle(Point.Empty, heading.Size));
                Assert.Equal(Color.FromArgb(160, 191, 216).ToArgb(), drawn.GetPixel(heading.Width - 1, heading.Height / 2).ToArgb());
            }
            // Runs one visitors report and returns the first names of the seeded visitors in grid
            // order.
            List<string> Report(string sorting, Action setup)
            {
                setup();
                // Sorting items are typed as the combo lists them, "Desceding" included.
                Criteria<ComboBox>("cmbSorting").Text = sorting;
                var names = new List<string>();
                // The report opens as a modal window; the handler reads its grid and must close
                // it.
                TestHelpers.Dialogs(() => Criteria<PictureBox>("pctViewReport").Press(), report =>
                {
                    foreach (DataGridViewRow row in report.Find<DataGridView>("dgvReport").Rows)
                        if (Convert.ToString(row.Cells["colLastName"].Value) == "Rptvisitor")
                            names.Add(Convert.ToString(row.Cells["colFirstName"].Value));
                    report.Close();
                });
                return names;
            }
            // Only Anil visited on Day itself.
            Assert.Equal(new[] { "Anil" }, Report("Ascending", () => { Criteria<RadioButton>("rdDatewise").Checked = true; Criteria<DateTimePicker>("dtDatewiseDate").Value = Day; }));
            Action march = () => { Criteria<RadioButton>("rdMonthwise").Checked = true; Criteria<ComboBox>("cmbMonthwiseMonth").Text = "March"; Criteria<ComboBox>("cmbMonthwiseYear").Text = "2024"; };
            Assert.Equal(new[] { "Anil", "Bela" }, Report("Ascending", march));
            // The same month listed in descending order reverses the pair.
            Assert.Equal(new[] { "Bela", "Anil" }, Report("Desceding", march));
            // Two years make the range that takes in Chitra's later visit, listed first in
            // descending order.
            Assert.Equal(new[] { "Chitra", "Bela", "Anil" }, Report("Desceding", () =>
            {
                Criteria<RadioButton>("rdYTOY").Checked = true;
                Criteria<ComboBox>("cmbYTOYFromYear").Text = "2024";
                Criteria<ComboBox>("cmbYTOYToYear").Text = "2025";
            }));
            // Its print picture prints the rows shown, on one page here.
            TestHelpers.Dialogs(() => Criteria<PictureBox>("pctViewReport").Press(), report =>
            {
                // printDocument is a private field of the report window, read by reflection.
                var document = (PrintDocument)report.GetType().GetField("printDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                // A PreviewPrintController renders the pages in memory instead of sending them to
                // a printer.
                var preview = new PreviewPrintController();
                document.PrintController = preview;
                report.Find<PictureBox>("pctPrint").Press();
                // Only the handful of rows shown fit, so exactly one page is produced.
                Assert.Single(preview.GetPreviewPageInfo());
                report.Close();
            });
        }
    }
}
