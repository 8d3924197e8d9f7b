using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorriTia.Reports;
using TorriTia.DbObjects;
using Microsoft.Office.Interop.Excel;
using TorriTia.App_Code.Utilities;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace TorriTia
{
    public partial class EmployeeSearchCriteria : UserControl
    {
        /// <summary>
        /// Builds the designer controls only. The lists are filled and the defaults set later in
        /// the Load handler, so the control is not ready to search until it has been loaded.
        /// </summary>
        public EmployeeSearchCriteria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the same search as the Excel button but shows the rows in the EmployeeReport
        /// dialog, passing the chosen field and report type as text. Unlike the Excel path, it does
        /// not check the trade and department placeholders.
        /// </summary>
        private void pctViewReport_Click(object sender, EventArgs e)
        {
            // The view is rebuilt from the current filter controls on each click.
            DataView dvEmployees = GenerateDataset();
            EmployeeReport rptEmployees = new EmployeeReport(dvEmployees, cmbField.Text, cmbTypeofReport.Text);
            // ShowDialog returns when the dialog closes, but a form shown modally is only hidden,
            // not disposed, so it is disposed just below.
            rptEmployees.ShowDialog();
            rptEmployees.Dispose();
        }

        /// <summary>
        /// Handler for the Excel button. It refuses two report types that lack a real selection,
        /// then searches and builds the sheet.
        /// </summary>
        private void pctViewExcelReport_Click(object sender, EventArgs e)
        {
            // The placeholder texts compared here are the rows BindCombos adds to the trade and
            // department lists. A report about one trade or one department needs a real entry
            // chosen.
            if (cmbTypeofReport.Text == "Trade wise Deployment" && cmbTrade.Text == "Select Trade")
            {
                MessageBox.Show("Please Select Trade.", "Select Trade", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus moves to the list the user must fix, and the return stops before any
                // database or Excel work starts.
                cmbTrade.Focus();
                return;
            }

            if (cmbTypeofReport.Text == "Departmentwise Entry Pass" && cmbDepartments.Text == "Select Department")
            {
                MessageBox.Show("Please Select Department.", "Select Department", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDepartments.Focus();
                return;
            }

            // GenerateDataset reads every filter control at this moment, so the rows match what
            // the screen shows when the button is pressed.
            DataView dvEmployees = GenerateDataset();
            GenerateExcelSheet(dvEmployees, cmbField.Text, cmbTypeofReport.Text);
        }

        /// <summary>
        /// Builds one worksheet for the report type named by TypeOfReport, with worker rows grouped under
        /// contractor company headings.
        /// </summary>
        private void GenerateExcelSheet(DataView dvEmployees, string Field, string TypeOfReport)
        {
            // dvEmployees.Table is the view's underlying table, so any RowFilter or Sort on the view
            // does not reach the sheet. Rows come out in table order within each company.
            DataTable _DTEmployees = dvEmployees.Table;
            // The table is renamed in place, so the view's own table carries this name too. Its
            // copy below keeps the name, which is how the Select calls in each branch reach it as
            // ds1.Tables["Employees"].
            _DTEmployees.TableName = "Employees";

            Contractors objContractors = new Contractors();
            DataSet ds1 = new DataSet("TorriTia");
            // All contractors are loaded, not only the one picked in the company list. They supply
            // the company order and the headings, while the employee rows were already narrowed by
            // the search.
            objContractors.load(Contractors.eLoadSp.Contractors_Select_All, ref ds1);
            // The contractor table is named so the branches can reach it by name once the employee
            // copy sits beside it.
            ds1.Tables[0].TableName = "Contractors";
            // A copy is added because a DataTable can belong to only one DataSet, and the view's
            // table may already belong to the set it was loaded into.
            ds1.Tables.Add(_DTEmployees.Copy());

            // c:\TorriTia on Windows (the root of the drive holding the temporary folder), /TorriTia
            // under Mono, where a drive letter does not map the same way in every file call.
            String sPath = Path.Combine(Path.GetPathRoot(Path.GetTempPath()), "TorriTia");
            // The same file name is used on every run, so each report replaces the one before it.
            string sFile = "EmployeeReport.xls";

            try
            {
                // The previous report is removed first. If Excel still holds it open, the delete
                // throws, and the catch stops before Excel is started.
                if (File.Exists(sPath + "\\" + sFile))
                {
                    File.Delete(sPath + "\\" + sFile);
                }
            }
            catch
            {
                // No workbook exists yet at this point, so returning leaves nothing to close.
                MessageBox.Show("Please close all excel sheets to open tharav report.");
                return;
            }

            // Starts an Excel instance through COM. Once the try below is entered, its finally
            // block closes the workbook and quits Excel whatever happens.
            Microsoft.Office.Interop.Excel.Application xlcApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Visible lets the user watch the sheet being written. With DisplayAlerts off, Excel
            // takes its default answers instead of prompting, for example when the saved workbook
            // is closed.
            xlcApp.Visible = true;
            xlcApp.DisplayAlerts = false;
            // Missing.Value is the COM placeholder for an omitted optional argument; here it gives
            // a default new workbook.
            Workbook xlWorkBook = xlcApp.Workbooks.Add(Missing.Value);
            try
            {
                // The new workbook's active sheet receives the whole report.
                Worksheet xlWorkSheet = (Worksheet)xlWorkBook.ActiveSheet;
                // The sheet is named after the report type, so each type name must also be a valid
                // Excel sheet name.
                xlWorkSheet.Name = TypeOfReport;
                // A workbook style with a 9 point font is applied to every row, so cells written
                // later default to that size. The title and header ranges set their own sizes on
                // top of it.
                Style s = xlWorkBook.Styles.Add("NewStyle", Missing.Value);
                s.Font.Size = 9;
                xlWorkSheet.Rows.Style = s;

                // i is the last row written and ends as the last row of the report. ColumnCount is
                // set by each branch to its header width. Together they give the bottom-right
                // corner of the bordered range after the branches.
                int i = 0;
                int ColumnCount = 0;
                // Three report types share this layout. They differ only in the rows
                // GenerateDataset returns, because the type handler presets the category for
                // Regular and One Time.
                if (TypeOfReport == "Total Contrctor Employee" || TypeOfReport == "Regular" || TypeOfReport == "One Time")
                {
                    // Row 1 holds the title, merged across A to R, the same eighteen columns as
                    // the headings below.
                    Range rng = xlWorkSheet.get_Range("a1", "r1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlWorkSheet.Cells[1, 1] = "Contractor - wise Employee's Entry Pass";

                    // A heading for a single column merges rows 2 and 3. A grouped heading such as
                    // Medical Checkup merges across its columns in row 2 and puts its sub-headings
                    // in row 3.
                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";

                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "Blood Group";

                    xlWorkSheet.get_Range("f2", "f3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "PF No";

                    xlWorkSheet.get_Range("g2", "i2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Medical Checkup";
                    xlWorkSheet.Cells[3, 7] = "Date of Check Up";
                    xlWorkSheet.Cells[3, 8] = "Next Due Date";
                    xlWorkSheet.Cells[3, 9] = "Category of Check Up";

                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "City";

                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 11] = "State";

                    xlWorkSheet.get_Range("l2", "l3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 12] = "Joining Date";

                    // Length of Service is not merged: row 2 holds its title and row 3 the format
                    // note.
                    xlWorkSheet.Cells[2, 13] = "Length of Service";
                    xlWorkSheet.Cells[3, 13] = "(yyyy/mm/dd)";

                    xlWorkSheet.get_Range("n2", "o2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 14] = "Validity";
                    xlWorkSheet.Cells[3, 14] = "From";
                    xlWorkSheet.Cells[3, 15] = "To";

                    xlWorkSheet.get_Range("p2", "p3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 16] = "Department";

                    xlWorkSheet.get_Range("q2", "q3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 17] = "Section";

                    xlWorkSheet.get_Range("r2", "r3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 18] = "Trade";
                    // Eighteen matches the last heading column, R, and sets the right edge of the
                    // bordered range.
                    ColumnCount = 18;

                    // Both header rows are formatted in one range after their text is written.
                    rng = xlWorkSheet.get_Range("a2", "r3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    // Sort on the DefaultView orders the contractors by company name. Repeated
                    // company names therefore sit next to each other, and the check below handles
                    // each company once.
                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    // Holds the company of the previous contractor row. A change of name starts a
                    // new group.
                    string strCompany = "";
                    // Data starts after the two header rows. i starts on the last header row and
                    // is incremented before each write.
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        // Worked example: contractor rows with companies A, A, B enter this body
                        // twice, once for A and once for B. The second A row is skipped.
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            // Apostrophes in the company name are doubled to fit the quoted-string
                            // syntax of the Select filter. Employees whose Company matches no
                            // contractor row never reach the sheet.
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            // j numbers the workers within one company and restarts at 1 for each
                            // group.
                            int j = 1;

                            // A company with no matching workers gets no heading row.
                            if (DRs.Length > 0)
                            {
                                i++;

                                // The heading row is bold and 20 points high across A to E, with A
                                // and B merged to hold the company name. Worked example: company A
                                // with two workers and company B with one fill rows 4 to 8.
                                // Heading A is on 4, its workers on 5 and 6, heading B on 7, and
                                // its worker on 8.
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    // Name parts are joined with single spaces, so an empty middle
                                    // name leaves two spaces between the first and last names.
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);

                                    // Each date is checked for DBNull first because
                                    // Convert.ToDateTime cannot convert DBNull. A null date leaves
                                    // the cell empty. ToShortDateString formats with the current
                                    // culture.
                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 5] = Convert.ToString(dr["BloodGroup"]);
                                    // The PF code and number are joined by a slash. When both are
                                    // empty, the cell shows just the slash.
                                    xlWorkSheet.Cells[i, 6] = Convert.ToString(dr["PFCode"]) + "/" + Convert.ToString(dr["PFNo"]);

                                    if (dr["CheckupDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["CheckupDate"]).ToShortDateString();

                                    if (dr["NextDueDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 8] = Convert.ToDateTime(dr["NextDueDate"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 9] = Convert.ToString(dr["CheckupCategory"]);
                                    xlWorkSheet.Cells[i, 10] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 11] = Convert.ToString(dr["State"]);
                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 12] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    // Length of service runs from now back to the joining date
                                    // through DateDifference, whose text fills the column headed
                                    // yyyy/mm/dd.
                                    if (dr["JoiningDate"] != DBNull.Value)
                                    {
                                        xlWorkSheet.Cells[i, 13] = new DateDifference(System.DateTime.Now, Convert.ToDateTime(dr["JoiningDate"])).ToString();
                                    }

                                    // Validity From and To come from IssueDate and ValideUpto.
                                    if (dr["IssueDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 14] = Convert.ToDateTime(dr["IssueDate"]).ToShortDateString();
                                    if (dr["ValideUpto"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 15] = Convert.ToDateTime(dr["ValideUpto"]).ToShortDateString();
                                    xlWorkSheet.Cells[i, 16] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 17] = Convert.ToString(dr["Section"]);
                                    xlWorkSheet.Cells[i, 18] = Convert.ToString(dr["Trade"]);
                                }
                            }

                        }
                    }
                }
                else if (TypeOfReport == "Nature of Work Wise Report")
                {
                    // Layout for the nature-of-work report, with sixteen columns from A to P.
                    // Workers are grouped by contractor category and then by company. Here all the
                    // header merges come first and the heading text is written afterwards.
                    Range rng = xlWorkSheet.get_Range("a1", "p1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    xlWorkSheet.Cells[1, 1] = TypeOfReport;

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    // Medical Checkup spans F to H in row 2, with its three sub-headings in row 3.
                    xlWorkSheet.get_Range("f2", "h2").Merge(Missing.Value);
                    xlWorkSheet.get_Range("i2", "i3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("l2", "l3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("m2", "m3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("n2", "n3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("o2", "o3").Merge(Missing.Value);
                    xlWorkSheet.get_Range("p2", "p3").Merge(Missing.Value);

                    rng = xlWorkSheet.get_Range("a2", "p3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    xlWorkSheet.Cells[2, 1] = "Sr. No.";
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";
                    xlWorkSheet.Cells[2, 3] = "Sex";
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";
                    xlWorkSheet.Cells[2, 5] = "Blood Group";

                    xlWorkSheet.Cells[2, 6] = "Medical Checkup";
                    xlWorkSheet.Cells[3, 6] = "Date of Check Up";
                    xlWorkSheet.Cells[3, 7] = "Next Due Date";
                    xlWorkSheet.Cells[3, 8] = "Category of Check Up";

                    xlWorkSheet.Cells[2, 9] = "City";
                    xlWorkSheet.Cells[2, 10] = "State";
                    xlWorkSheet.Cells[2, 11] = "Joining Date";
                    xlWorkSheet.Cells[2, 12] = "Valid Upto";
                    xlWorkSheet.Cells[2, 13] = "Department";
                    xlWorkSheet.Cells[2, 14] = "Section";
                    xlWorkSheet.Cells[2, 15] = "Trade";
                    // Column P holds PreviousOrganization for each worker.
                    xlWorkSheet.Cells[2, 16] = "Previous Employee";

                    ColumnCount = 16;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    // Sorting on CategoryID first keeps each category's companies together, with
                    // the companies in name order within each category.
                    DVContractors.Sort = "CategoryID, Company ASC";
                    string strCompany = "";
                    // Holds the previous row's category. Together with the company name it forms
                    // the group key, so one company can head a group once per category.
                    int intCatID = 0;
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        // Worked example: contractor rows (1, A), (1, B) and (2, A) give three
                        // groups, because A comes back under a new category.
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]) ||
                            intCatID != Convert.ToInt32(DVContractors[cont]["CategoryID"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            intCatID = Convert.ToInt32(DVContractors[cont]["CategoryID"]);
                            // The filter adds the category, so each group lists only the company's
                            // workers in that category.
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "' AND CategoryID=" + intCatID);

                            int j = 1;
                            if (DRs.Length > 0)
                            {
                                i++;

                                // This heading row is bold and 20 points high but not merged. The
                                // labels go in A and C, the category name in B and the company in
                                // D.
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Category";
                                // CategoryName is read from the contractor row, so the contractor
                                // table must carry it alongside CategoryID.
                                xlWorkSheet.Cells[i, 2] = Convert.ToString(DVContractors[cont]["CategoryName"]);
                                xlWorkSheet.Cells[i, 3] = "Company Name";
                                xlWorkSheet.Cells[i, 4] = strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);
                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();
                                    xlWorkSheet.Cells[i, 5] = Convert.ToString(dr["BloodGroup"]);


                                    if (dr["CheckupDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 6] = Convert.ToDateTime(dr["CheckupDate"]).ToShortDateString();

                                    if (dr["NextDueDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["NextDueDate"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 8] = Convert.ToString(dr["CheckupCategory"]);
                                    xlWorkSheet.Cells[i, 9] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 10] = Convert.ToString(dr["State"]);
                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 11] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    if (dr["ValideUpto"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 12] = Convert.ToDateTime(dr["ValideUpto"]).ToShortDateString();
                                    xlWorkSheet.Cells[i, 13] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 14] = Convert.ToString(dr["Section"]);
                                    xlWorkSheet.Cells[i, 15] = Convert.ToString(dr["Trade"]);
                                    xlWorkSheet.Cells[i, 16] = Convert.ToString(dr["PreviousOrganization"]);
                                }
                            }

                        }
                    }
                }
                else if (TypeOfReport == "Trade wise Deployment")
                {
                    // Twelve columns, A to L. Nature of Work spans D and E with Regular and One
                    // Time sub-headings, which each worker row marks with Yes.
                    Range rng = xlWorkSheet.get_Range("a1", "l1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    xlWorkSheet.Cells[1, 1] = TypeOfReport;

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "e2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Nature of Work";
                    xlWorkSheet.Cells[3, 4] = "Regular";
                    xlWorkSheet.Cells[3, 5] = "One Time";

                    xlWorkSheet.get_Range("f2", "f3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "Trade";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Date of joining";

                    xlWorkSheet.get_Range("h2", "h3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 8] = "Department";

                    xlWorkSheet.get_Range("i2", "i3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 9] = "Section";

                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "Date of Birth";

                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 11] = "City";

                    xlWorkSheet.get_Range("l2", "l3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 12] = "State";

                    ColumnCount = 12;

                    rng = xlWorkSheet.get_Range("a2", "l3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            // These rows are already narrowed to the chosen trade, because the
                            // Excel button requires a trade for this report and GenerateDataset
                            // passes it to the search.
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            int j = 1;

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);


                                    // CategoryID 1 marks the Regular column and 2 marks One Time;
                                    // any other category leaves both empty. A DBNull CategoryID
                                    // makes Convert.ToInt32 throw, and the catch around the sheet
                                    // then shows the message.
                                    if (Convert.ToInt32(dr["CategoryID"]) == 1)
                                        xlWorkSheet.Cells[i, 4] = "Yes";
                                    else if (Convert.ToInt32(dr["CategoryID"]) == 2)
                                        xlWorkSheet.Cells[i, 5] = "Yes";

                                    xlWorkSheet.Cells[i, 6] = Convert.ToString(dr["Trade"]);

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 8] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 9] = Convert.ToString(dr["Section"]);

                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 10] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 11] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 12] = Convert.ToString(dr["State"]);
                                }
                            }

                        }
                    }
                }
                else if (TypeOfReport == "Length of Service")
                {
                    // Twelve columns, A to L. Days of service, the DateDifference text and
                    // TotalExperience follow the Nature of Work pair in E and F.
                    Range rng = xlWorkSheet.get_Range("a1", "l1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    xlWorkSheet.Cells[1, 1] = TypeOfReport;

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";

                    xlWorkSheet.get_Range("e2", "f2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "Nature of Work";
                    xlWorkSheet.Cells[3, 5] = "Regular";
                    xlWorkSheet.Cells[3, 6] = "One Time";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Date of joining";

                    xlWorkSheet.get_Range("h2", "h3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 8] = "Lenth Of Service Days";

                    xlWorkSheet.Cells[2, 9] = "Lenth Of Service";
                    xlWorkSheet.Cells[3, 9] = "(yyyy\\mm\\dd)";

                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "Total Year Experience";

                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 11] = "City";

                    xlWorkSheet.get_Range("l2", "l3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 12] = "State";

                    ColumnCount = 12;

                    rng = xlWorkSheet.get_Range("a2", "l3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            int j = 1;

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);

                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    if (Convert.ToInt32(dr["CategoryID"]) == 1)
                                        xlWorkSheet.Cells[i, 5] = "Yes";
                                    else if (Convert.ToInt32(dr["CategoryID"]) == 2)
                                        xlWorkSheet.Cells[i, 6] = "Yes";


                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    if (dr["JoiningDate"] != DBNull.Value)
                                    {
                                        // ts1.Days counts whole days only. Worked example: a
                                        // joining date 400 days and 10 hours before now gives 400.
                                        TimeSpan ts1 = DateTime.Now - Convert.ToDateTime(dr["JoiningDate"]);
                                        xlWorkSheet.Cells[i, 8] = ts1.Days.ToString();

                                        // Both service columns use DateTime.Now, so running the
                                        // report again on a later day gives larger values.
                                        xlWorkSheet.Cells[i, 9] = new DateDifference(System.DateTime.Now, Convert.ToDateTime(dr["JoiningDate"])).ToString();
                                    }


                                    // TotalExperience is copied as text, with no conversion.
                                    xlWorkSheet.Cells[i, 10] = Convert.ToString(dr["TotalExperience"]);
                                    xlWorkSheet.Cells[i, 11] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 12] = Convert.ToString(dr["State"]);
                                }
                            }

                        }
                    }
                }
                else if (TypeOfReport == "PF COVERAGE")
                {
                    // Eleven columns, A to K, combining the nature-of-work marks with the PF
                    // account and service length. Its header range also wraps text.
                    Range rng = xlWorkSheet.get_Range("a1", "k1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    xlWorkSheet.Cells[1, 1] = TypeOfReport;

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";

                    xlWorkSheet.get_Range("e2", "f2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "Nature of Work";
                    xlWorkSheet.Cells[3, 5] = "Regular";
                    xlWorkSheet.Cells[3, 6] = "One Time";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "PF Account No";

                    xlWorkSheet.get_Range("h2", "h3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 8] = "Date of joining";

                    xlWorkSheet.get_Range("i2", "i3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 9] = "Lenth Of Service Days";

                    xlWorkSheet.Cells[2, 10] = "Lenth Of Service";
                    xlWorkSheet.Cells[3, 10] = "(yyyy\\mm\\dd)";

                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 11] = "Total Year Experience";

                    ColumnCount = 11;

                    rng = xlWorkSheet.get_Range("a2", "k3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.WrapText = true;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            int j = 1;

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);

                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    if (Convert.ToInt32(dr["CategoryID"]) == 1)
                                        xlWorkSheet.Cells[i, 5] = "Yes";
                                    else if (Convert.ToInt32(dr["CategoryID"]) == 2)
                                        xlWorkSheet.Cells[i, 6] = "Yes";

                                    // Column G holds the PF account as code/number, the same form
                                    // as the PF No column of the first layout.
                                    xlWorkSheet.Cells[i, 7] = Convert.ToString(dr["PFCode"]) + "/" + Convert.ToString(dr["PFNo"]);

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 8] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    if (dr["JoiningDate"] != DBNull.Value)
                                    {
                                        TimeSpan ts1 = DateTime.Now - Convert.ToDateTime(dr["JoiningDate"]);
                                        xlWorkSheet.Cells[i, 9] = ts1.Days.ToString();

                                        xlWorkSheet.Cells[i, 10] = new DateDifference(System.DateTime.Now, Convert.ToDateTime(dr["JoiningDate"])).ToString();
                                    }

                                    xlWorkSheet.Cells[i, 11] = Convert.ToString(dr["TotalExperience"]);

                                }
                            }

                        }
                    }
                }
                else if (TypeOfReport == "Female Report")
                {
                    // Eleven columns, A to K. The rows are female workers because the type handler
                    // locks the gender list on Female before GenerateDataset reads it.
                    Range rng = xlWorkSheet.get_Range("a1", "k1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    xlWorkSheet.Cells[1, 1] = TypeOfReport;

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "PF No";

                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "Date of Birth";

                    xlWorkSheet.get_Range("f2", "f3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "Date of joining";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Department";

                    xlWorkSheet.get_Range("h2", "h3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 8] = "Section";

                    xlWorkSheet.get_Range("i2", "i3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 9] = "Trade";

                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "City";

                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 11] = "State";

                    ColumnCount = 11;

                    rng = xlWorkSheet.get_Range("a2", "k3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.WrapText = true;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            int j = 1;

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);
                                    // PF No sits in column D here, ahead of the date columns.
                                    xlWorkSheet.Cells[i, 4] = Convert.ToString(dr["PFCode"]) + "/" + Convert.ToString(dr["PFNo"]);

                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 5] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 6] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 7] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 8] = Convert.ToString(dr["Section"]);
                                    xlWorkSheet.Cells[i, 9] = Convert.ToString(dr["Trade"]);
                                    xlWorkSheet.Cells[i, 10] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 11] = Convert.ToString(dr["State"]);


                                }
                            }

                        }
                    }

                }
                else if (TypeOfReport == "Departmentwise Entry Pass")
                {
                    // Ten columns, A to J, with Department and Section first. The rows come from
                    // one department, because the Excel button requires one for this report.
                    Range rng = xlWorkSheet.get_Range("a1", "j1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    xlWorkSheet.Cells[1, 1] = TypeOfReport;

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Department";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Section";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Full Name of Worker";

                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "Sex";

                    xlWorkSheet.get_Range("f2", "f3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "Date of joining";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Date of Birth";

                    xlWorkSheet.get_Range("h2", "h3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 8] = "Trade";

                    xlWorkSheet.get_Range("i2", "i3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 9] = "City";

                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "State";

                    ColumnCount = 10;

                    rng = xlWorkSheet.get_Range("a2", "j3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.WrapText = true;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            int j = 1;

                            if (DRs.Length > 0)
                            {
                                i++;

                                // This heading row has no merge and no label. The company name
                                // alone goes in column D, under Full Name of Worker.
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;

                                xlWorkSheet.Cells[i, 4] = strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["Section"]);
                                    xlWorkSheet.Cells[i, 4] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 5] = Convert.ToString(dr["GenderVar"]);

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 6] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();


                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 8] = Convert.ToString(dr["Trade"]);
                                    xlWorkSheet.Cells[i, 9] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 10] = Convert.ToString(dr["State"]);


                                }
                            }

                        }
                    }

                }
                else if (TypeOfReport == "Entry Pass Cancellation")
                {
                    // Sixteen columns, A to P, under the same title as the first layout. The rows
                    // are cancelled passes because the type handler checks and locks
                    // chkCanccelled, which GenerateDataset sends as ReportActiveYN = false.
                    Range rng = xlWorkSheet.get_Range("a1", "p1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlWorkSheet.Cells[1, 1] = "Contractor - wise Employee's Entry Pass";

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Sr. No.";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";

                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "PF No";

                    xlWorkSheet.get_Range("f2", "h2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "Medical Checkup";
                    xlWorkSheet.Cells[3, 6] = "Date of Check Up";
                    xlWorkSheet.Cells[3, 7] = "Next Due Date";
                    xlWorkSheet.Cells[3, 8] = "Category of Check Up";

                    xlWorkSheet.get_Range("i2", "i3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 9] = "Date Of Joining";

                    // Validity From and To span J and K in row 2, with their sub-headings in row
                    // 3.
                    xlWorkSheet.get_Range("j2", "k2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "Validitup";
                    xlWorkSheet.Cells[3, 10] = "From";
                    xlWorkSheet.Cells[3, 11] = "To";


                    xlWorkSheet.get_Range("l2", "l3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 12] = "Department";

                    xlWorkSheet.get_Range("m2", "m3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 13] = "Section";

                    xlWorkSheet.get_Range("n2", "n3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 14] = "Trade";

                    xlWorkSheet.get_Range("o2", "o3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 15] = "City";

                    xlWorkSheet.get_Range("p2", "p3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 16] = "State";


                    ColumnCount = 16;

                    rng = xlWorkSheet.get_Range("a2", "p3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");
                            int j = 1;

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = j++;
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);
                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 5] = Convert.ToString(dr["PFCode"]) + "/" + Convert.ToString(dr["PFNo"]);

                                    if (dr["CheckupDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 6] = Convert.ToDateTime(dr["CheckupDate"]).ToShortDateString();

                                    if (dr["NextDueDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["NextDueDate"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 8] = Convert.ToString(dr["CheckupCategory"]);

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 9] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();


                                    if (dr["IssueDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 10] = Convert.ToDateTime(dr["IssueDate"]).ToShortDateString();
                                    if (dr["ValideUpto"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 11] = Convert.ToDateTime(dr["ValideUpto"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 12] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 13] = Convert.ToString(dr["Section"]);
                                    xlWorkSheet.Cells[i, 14] = Convert.ToString(dr["Trade"]);
                                    xlWorkSheet.Cells[i, 15] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 16] = Convert.ToString(dr["State"]);
                                }
                            }

                        }
                    }
                }
                else if (TypeOfReport == "Total Renewal")
                {
                    // Seven columns, A to G. Each active renewed pass gets a full row, followed by
                    // one short row for each earlier pass in its renewal chain.
                    Range rng = xlWorkSheet.get_Range("a1", "g1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlWorkSheet.Cells[1, 1] = "Total Renewal";

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    // Column A holds EmployeeID instead of a serial number, so this branch keeps
                    // no j counter.
                    xlWorkSheet.Cells[2, 1] = "Employee ID";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";

                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "Date Of Joining";

                    xlWorkSheet.get_Range("f2", "f3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "Renewal Date";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Trade";

                    ColumnCount = 7;

                    rng = xlWorkSheet.get_Range("a2", "g3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            // Only rows that are active, marked ActiveYN and have a ParentEmployee
                            // start a chain. GenerateDataset does not set ActiveEmployee or
                            // ReportActiveYN for this report, so these active tests are applied
                            // here instead.
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "' AND ActiveEmployee=1 AND ParentEmployee IS NOT NULL AND ActiveYN=1");

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    xlWorkSheet.Cells[i, 1] = Convert.ToString(dr["EmployeeID"]);
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);
                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 5] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    // CreatedDate is converted without a DBNull check, so every
                                    // row reaching this point must have one.
                                    xlWorkSheet.Cells[i, 6] = Convert.ToDateTime(dr["CreatedDate"]).ToShortDateString();
                                    xlWorkSheet.Cells[i, 7] = Convert.ToString(dr["Trade"]);

                                    // ParentEmployee is never null here because the filter above
                                    // requires it, so the conversion always gets a value.
                                    int intParentEmployee = Convert.ToInt32(dr["ParentEmployee"]);

                                    // Follows the parent links through the whole Employees table,
                                    // not only DRs, and writes one row per earlier pass. Worked
                                    // example: pass 30 has parent 20, whose parent is 10 with no
                                    // parent. That gives a full row for 30, then short rows for 20
                                    // and 10, and the loop stops at the null parent of 10.
                                    while (true)
                                    {
                                        DataRow[] drPE = ds1.Tables["Employees"].Select("EmployeeID=" + intParentEmployee);

                                        // A parent missing from the loaded rows ends the chain
                                        // there. EmployeeID is numeric, so its filter value needs
                                        // no quotes.
                                        if (drPE.Length <= 0)
                                            break;

                                        // Each earlier pass takes its own row and moves i, so the
                                        // next worker starts below the whole chain.
                                        i++;

                                        // Only Renewal Date and Trade are written for an earlier
                                        // pass, and its CreatedDate also needs a value.
                                        xlWorkSheet.Cells[i, 6] = Convert.ToDateTime(drPE[0]["CreatedDate"]).ToShortDateString();
                                        xlWorkSheet.Cells[i, 7] = Convert.ToString(drPE[0]["Trade"]);

                                        // A null parent marks the first pass in the chain.
                                        if (drPE[0]["ParentEmployee"] == DBNull.Value)
                                            break;

                                        intParentEmployee = Convert.ToInt32(drPE[0]["ParentEmployee"]);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (TypeOfReport == "Date Wise Report")
                {
                    // Twelve columns, A to L, with EmployeeID in column A. The type handler forces
                    // the field to Created Date and the search to the single-date mode for this
                    // report.
                    Range rng = xlWorkSheet.get_Range("a1", "l1");
                    rng.Merge(Missing.Value);
                    rng.Font.Bold = true;
                    rng.Font.Size = 15;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlWorkSheet.Cells[1, 1] = "contractor - Date Wise Report";

                    xlWorkSheet.get_Range("a2", "a3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 1] = "Emp. ID";

                    xlWorkSheet.get_Range("b2", "b3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 2] = "Full Name of Worker";

                    xlWorkSheet.get_Range("c2", "c3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 3] = "Sex";

                    xlWorkSheet.get_Range("d2", "d3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 4] = "Date of Birth";

                    xlWorkSheet.get_Range("e2", "e3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 5] = "City";

                    xlWorkSheet.get_Range("f2", "f3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 6] = "State";

                    xlWorkSheet.get_Range("g2", "g3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 7] = "Date Of Joining";

                    // Validity spans H and I, with From and To in row 3.
                    xlWorkSheet.get_Range("h2", "i2").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 8] = "Validitup";
                    xlWorkSheet.Cells[3, 8] = "From";
                    xlWorkSheet.Cells[3, 9] = "To";

                    xlWorkSheet.get_Range("j2", "j3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 10] = "Department";

                    xlWorkSheet.get_Range("k2", "k3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 11] = "Section";

                    xlWorkSheet.get_Range("l2", "l3").Merge(Missing.Value);
                    xlWorkSheet.Cells[2, 12] = "Trade";

                    ColumnCount = 12;

                    rng = xlWorkSheet.get_Range("a2", "l3");
                    rng.RowHeight = 15;
                    rng.Font.Bold = true;
                    rng.Font.Size = 9;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    DataView DVContractors = ds1.Tables["Contractors"].DefaultView;
                    DVContractors.Sort = "Company ASC";
                    string strCompany = "";
                    i = 3;
                    for (int cont = 0; cont < DVContractors.Count; cont++)
                    {
                        if (strCompany != Convert.ToString(DVContractors[cont]["Company"]))
                        {
                            strCompany = Convert.ToString(DVContractors[cont]["Company"]);
                            DataRow[] DRs = ds1.Tables["Employees"].Select("Company='" + strCompany.Replace("'", "''") + "'");

                            if (DRs.Length > 0)
                            {
                                i++;

                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.Font.Bold = true;
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                                rng.Merge(Missing.Value);
                                rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
                                rng.RowHeight = 20;
                                xlWorkSheet.Cells[i, 1] = "Company Name: " + strCompany;

                                foreach (DataRow dr in DRs)
                                {
                                    i++;

                                    // EmployeeID replaces the serial number here as well.
                                    xlWorkSheet.Cells[i, 1] = Convert.ToString(dr["EmployeeID"]);
                                    xlWorkSheet.Cells[i, 2] = Convert.ToString(dr["FirstName"]) + " " + Convert.ToString(dr["MiddleName"]) + " " + Convert.ToString(dr["LastName"]);
                                    xlWorkSheet.Cells[i, 3] = Convert.ToString(dr["GenderVar"]);

                                    if (dr["DOB"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 4] = Convert.ToDateTime(dr["DOB"]).ToShortDateString();

                                    xlWorkSheet.Cells[i, 5] = Convert.ToString(dr["City"]);
                                    xlWorkSheet.Cells[i, 6] = Convert.ToString(dr["State"]);

                                    if (dr["JoiningDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 7] = Convert.ToDateTime(dr["JoiningDate"]).ToShortDateString();

                                    if (dr["IssueDate"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 8] = Convert.ToDateTime(dr["IssueDate"]).ToShortDateString();

                                    if (dr["ValideUpto"] != DBNull.Value)
                                        xlWorkSheet.Cells[i, 9] = Convert.ToDateTime(dr["ValideUpto"]).ToShortDateString();
                                    xlWorkSheet.Cells[i, 10] = Convert.ToString(dr["Department"]);
                                    xlWorkSheet.Cells[i, 11] = Convert.ToString(dr["Section"]);
                                    xlWorkSheet.Cells[i, 12] = Convert.ToString(dr["Trade"]);
                                }
                            }
                        }
                    }
                }

                // The bordered range runs from A1 to the last written row and the branch's last
                // column. Worked example: eighteen columns and i = 8 give A1:R8.
                Range rngLast = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[i, ColumnCount]);
                // AutoFit widens each column in the range to fit its contents.
                rngLast.EntireColumn.AutoFit();
                // The outer edges and the inside lines all get black borders, giving a full grid
                // over the title, the headers and the data.
                rngLast.Borders[XlBordersIndex.xlEdgeBottom].Color = Color.Black.ToArgb();
                rngLast.Borders[XlBordersIndex.xlEdgeLeft].Color = Color.Black.ToArgb();
                rngLast.Borders[XlBordersIndex.xlEdgeRight].Color = Color.Black.ToArgb();
                rngLast.Borders[XlBordersIndex.xlEdgeTop].Color = Color.Black.ToArgb();
                rngLast.Borders[XlBordersIndex.xlInsideHorizontal].Color = Color.Black.ToArgb();
                rngLast.Borders[XlBordersIndex.xlInsideVertical].Color = Color.Black.ToArgb();

                // Dropping these references lets the garbage collections in the finally block free
                // their COM wrappers.
                xlWorkSheet = null;
                rngLast = null;

                // The folder may not exist on a first run. The earlier delete only ran when the
                // file was already there.
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }

                // xlWorkbookNormal writes the classic .xls format that matches the file name, and
                // xlExclusive sets exclusive access for the save. With alerts off, Excel does not
                // prompt during the save.
                xlWorkBook.SaveAs(sPath + "\\" + sFile, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                    XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception ex)
            {
                // Any failure while writing or saving is shown to the user, and the finally block
                // still closes Excel.
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // With alerts off, closing does not prompt to save. The file on disk holds only
                // what SaveAs wrote.
                xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                xlWorkBook = null;
                // The Excel process can only end once every COM reference to it is released, which
                // is why the collections follow.
                xlcApp.Quit();

                // The first collection finds unreachable COM wrappers and queues their finalizers,
                // and the wait runs them. The second collection then reclaims what those
                // finalizers released.
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                // The file was deleted before Excel started, so a file here can only come from
                // this run's SaveAs. A run that failed before saving opens nothing.
                if (File.Exists(sPath + "\\" + sFile))
                {
                    // Mono's shell execute fails on a document rather than hand it to xdg-open,
                    // so there the file goes to xdg-open by name.
                    if (Path.DirectorySeparatorChar == '/')
                        Process.Start("xdg-open", "\"" + Path.Combine(sPath, sFile) + "\"");
                    else
                        Process.Start(sPath + "\\" + sFile);
                }
            }
        }

        /// <summary>
        /// Turns the screen filters into properties of an Employees object and runs the report
        /// search procedure. It returns the DefaultView of the first result table after passing it
        /// through Common.HideRecords with 2.
        /// </summary>
        private DataView GenerateDataset()
        {
            Employees objEmployees = new Employees();
            DataSet dsEmployees = new DataSet();

            // Field IDs: Issue Date is 1, Valid Up To Date 2, Joining Date 3, and Renewal Date and
            // Created Date both 4; any other text gives 0. Worked example: choosing Created Date
            // sends FieldID 4.
            if (cmbField.Text == "Issue Date")
                objEmployees.FieldID = 1;
            else if (cmbField.Text == "Valid Up To Date")
                objEmployees.FieldID = 2;
            else if (cmbField.Text == "Joining Date")
                objEmployees.FieldID = 3;
            else if (cmbField.Text == "Renewal Date" || cmbField.Text == "Created Date")
                objEmployees.FieldID = 4;
            else
                objEmployees.FieldID = 0;

            // Search modes are checked in this order: single date 1, month 2, date range 3, month
            // range 4, year 5, year range 6, otherwise 0. Only the chosen mode's properties are
            // set; the others keep the values a new Employees object starts with.
            if (rdDatewise.Checked)
            {
                objEmployees.SearchID = 1;
                // Only the single-date picker's value is sent, as DateFrom.
                objEmployees.DateFrom = dtDatewiseDate.Value;
            }
            else if (rdMonthwise.Checked)
            {
                objEmployees.SearchID = 2;
                // Common.getMonth turns the month name from the designer list into the month value
                // sent to the search.
                objEmployees.MonthFrom = Common.getMonth(cmbMonthwiseMonth.Text);
                // Convert.ToInt32 throws on empty text, so a year must be selected. The Load
                // handler sets every year list to the current year.
                objEmployees.YearFrom = Convert.ToInt32(cmbMonthwiseYear.Text);
            }
            else if (rdDTOD.Checked)
            {
                objEmployees.SearchID = 3;
                objEmployees.DateFrom = dtDTODFromDate.Value;
                objEmployees.DateTo = dtDTODToDate.Value;
            }
            else if (rdMTOM.Checked)
            {
                objEmployees.SearchID = 4;
                objEmployees.MonthFrom = Common.getMonth(cmbMTOMFromMonth.Text);
                // A single year applies to both months of the range.
                objEmployees.MonthTo = Common.getMonth(cmbMTOMToMonth.Text);
                objEmployees.YearFrom = Convert.ToInt32(cmbMTOMYear.Text);
            }
            else if (rdYearwise.Checked)
            {
                objEmployees.SearchID = 5;
                objEmployees.YearFrom = Convert.ToInt32(cmbYearwiseYear.Text);
            }
            else if (rdYTOY.Checked)
            {
                objEmployees.SearchID = 6;
                objEmployees.YearFrom = Convert.ToInt32(cmbYTOYFromYear.Text);
                objEmployees.YearTo = Convert.ToInt32(cmbYTOYToYear.Text);
            }
            else
            {
                // None sends SearchID 0 and sets no date bounds.
                objEmployees.SearchID = 0;
            }

            // Index 0 is the placeholder row, which BindCombos' ID sort places first. Only a real
            // selection sets Department, and it passes the display name, not the ID.
            if (cmbDepartments.SelectedIndex != 0)
                objEmployees.Department = cmbDepartments.Text;

            if (cmbTrade.SelectedIndex != 0)
                objEmployees.Trade = cmbTrade.Text;

            // Company gets the contractor's company name as text.
            if (cmbContractors.SelectedIndex != 0)
                objEmployees.Company = cmbContractors.Text;

            // UIControls.getGenderID maps the gender text to an ID, and the Select item is passed
            // through it like any other entry.
            objEmployees.Gender = UIControls.getGenderID(cmbGender.Text);

            // This is the selected category's bound value. The placeholder row's 0 arrives as 0.
            objEmployees.ContractorCategoryID = Convert.ToInt32(cmbCategory.SelectedValue);
            objEmployees.Renewal = chkRenewal.Checked;

            // Total Renewal leaves these two properties unset. Its sheet applies its own
            // ActiveEmployee and ActiveYN filter instead.
            if (cmbTypeofReport.Text != "Total Renewal")
            {
                objEmployees.ActiveEmployee = true;

                // Ticking Cancelled asks for inactive passes by sending ReportActiveYN as false.
                objEmployees.ReportActiveYN = (!chkCanccelled.Checked);
            }

            objEmployees.load(Employees.eLoadSp.Employees_Report_Search, ref dsEmployees);
            // The search result is read from Tables[0], passed through HideRecords with 2, and
            // returned as a DefaultView. GenerateExcelSheet then reads the view's underlying
            // table.
            return Common.HideRecords(dsEmployees.Tables[0], 2).DefaultView;
        }

        /// <summary>
        /// The seven search radio buttons sit in different group boxes, and WinForms only clears
        /// radio buttons that share a parent, so each handler clears the other six itself. Setting
        /// Checked to false raises their handlers too, but those act only when Checked is true, so
        /// the chain stops there.
        /// </summary>
        private void rdNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdNone.Checked)
            {
                rdDatewise.Checked = false;
                rdMonthwise.Checked = false;
                rdDTOD.Checked = false;
                rdMTOM.Checked = false;
                rdYearwise.Checked = false;
                rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Single-date mode clears the other six. Because GenerateDataset tests the modes in order,
        /// two checked modes would let the earlier one win.
        /// </summary>
        private void rdDatewise_CheckedChanged(object sender, EventArgs e)
        {
            if (rdDatewise.Checked)
            {
                rdNone.Checked = false;
                rdMonthwise.Checked = false;
                rdDTOD.Checked = false;
                rdMTOM.Checked = false;
                rdYearwise.Checked = false;
                rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Month mode clears the other six buttons the same way.
        /// </summary>
        private void rdMonthwise_CheckedChanged(object sender, EventArgs e)
        {
            if (rdMonthwise.Checked)
            {
                rdNone.Checked = false;
                rdDatewise.Checked = false;
                rdDTOD.Checked = false;
                rdMTOM.Checked = false;
                rdYearwise.Checked = false;
                rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Date-range mode clears the other six buttons the same way.
        /// </summary>
        private void rdDTOD_CheckedChanged(object sender, EventArgs e)
        {
            if (rdDTOD.Checked)
            {
                rdNone.Checked = false;
                rdDatewise.Checked = false;
                rdMonthwise.Checked = false;
                rdMTOM.Checked = false;
                rdYearwise.Checked = false;
                rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Month-range mode clears the other six buttons the same way.
        /// </summary>
        private void rdMTOM_CheckedChanged(object sender, EventArgs e)
        {
            if (rdMTOM.Checked)
            {
                rdNone.Checked = false;
                rdDatewise.Checked = false;
                rdMonthwise.Checked = false;
                rdDTOD.Checked = false;
                rdYearwise.Checked = false;
                rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Year mode clears the other six buttons the same way.
        /// </summary>
        private void rdYearwise_CheckedChanged(object sender, EventArgs e)
        {
            if (rdYearwise.Checked)
            {
                rdNone.Checked = false;
                rdDatewise.Checked = false;
                rdMonthwise.Checked = false;
                rdDTOD.Checked = false;
                rdMTOM.Checked = false;
                rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Year-range mode clears the other six buttons the same way.
        /// </summary>
        private void rdYTOY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdYTOY.Checked)
            {
                rdNone.Checked = false;
                rdDatewise.Checked = false;
                rdMonthwise.Checked = false;
                rdDTOD.Checked = false;
                rdMTOM.Checked = false;
                rdYearwise.Checked = false;
            }
        }

        /// <summary>
        /// Sets the defaults before the lists are bound: Issue Date as the field, the current month
        /// in every month list and the current year in every year list.
        /// </summary>
        private void EmployeeSearchCriteria_Load(object sender, EventArgs e)
        {
            // Index 0 of the designer field list is Issue Date.
            cmbField.SelectedIndex = 0;

            // Common.getMonth gives the month name here. Setting Text on a drop-down list selects
            // the item with that text, so the name must match a list entry.
            cmbMonthwiseMonth.Text = Common.getMonth(System.DateTime.Now.Month);
            cmbMTOMFromMonth.Text = Common.getMonth(System.DateTime.Now.Month);
            cmbMTOMToMonth.Text = Common.getMonth(System.DateTime.Now.Month);

            // The designer's year lists end at a fixed year; each is extended to the current year
            // so that the year set just below is one of its items.
            foreach (ComboBox cmbYear in new ComboBox[] { cmbMonthwiseYear, cmbMTOMYear, cmbYearwiseYear, cmbYTOYFromYear, cmbYTOYToYear })
                for (int year = Convert.ToInt32(cmbYear.Items[cmbYear.Items.Count - 1]) + 1; year <= System.DateTime.Now.Year; year++)
                    cmbYear.Items.Add(year.ToString());

            cmbMonthwiseYear.Text = System.DateTime.Now.Year.ToString();
            cmbMTOMYear.Text = System.DateTime.Now.Year.ToString();
            cmbYearwiseYear.Text = System.DateTime.Now.Year.ToString();
            cmbYTOYFromYear.Text = System.DateTime.Now.Year.ToString();
            cmbYTOYToYear.Text = System.DateTime.Now.Year.ToString();

            // BindCombos runs last. Its final step selects the first report type, which raises the
            // type handler and resets the filters.
            BindCombos();
        }

        /// <summary>
        /// Fills the department, trade, company and category lists from the database, each with a
        /// placeholder row whose ID is 0. It then selects the first gender and the first report
        /// type.
        /// </summary>
        private void BindCombos()
        {
            Employees objEmployees = new Employees();
            DataSet ds1 = new DataSet();

            //-----------------------------------------Department------------------------------------------------
            objEmployees.load(Employees.eLoadSp.Departments_Select_All, ref ds1);
            // The placeholder row goes into the loaded table itself, so it becomes an item like
            // any real department. Each block reads Tables[0] right after its load, relying on the
            // load to leave the newest result there.
            DataRow dr = ds1.Tables[0].NewRow();
            dr["DepartmentID"] = "0";
            dr["DepartmentName"] = "Select Department";
            ds1.Tables[0].Rows.Add(dr);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataView DVDepartments = ds1.Tables[0].DefaultView;
                // Sorting the table's DefaultView orders the list, because binding to a DataTable
                // shows its DefaultView. When the real IDs are positive, the placeholder's 0 sorts
                // first, which index 0 below and the SelectedIndex checks in GenerateDataset rely
                // on.
                DVDepartments.Sort = "DepartmentID Asc";

                cmbDepartments.DataSource = ds1.Tables[0];
                cmbDepartments.DisplayMember = "DepartmentName";
                cmbDepartments.ValueMember = "DepartmentID";
                cmbDepartments.SelectedIndex = 0;
            }

            //-----------------------------------------Trade------------------------------------------------
            objEmployees.load(Employees.eLoadSp.Trades_Select_All, ref ds1);
            dr = ds1.Tables[0].NewRow();
            dr["TradeID"] = "0";
            dr["TradeName"] = "Select Trade";
            ds1.Tables[0].Rows.Add(dr);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataView DVTrades = ds1.Tables[0].DefaultView;
                DVTrades.Sort = "TradeID Asc";

                cmbTrade.DataSource = ds1.Tables[0];
                cmbTrade.DisplayMember = "TradeName";
                cmbTrade.ValueMember = "TradeID";
                cmbTrade.SelectedIndex = 0;
            }

            //-----------------------------------------Contractors------------------------------------------------
            Contractors objContractors = new Contractors();
            // These contractors are separate from the ones GenerateExcelSheet loads; here they
            // only fill the company list.
            objContractors.load(Contractors.eLoadSp.Contractors_Select_All, ref ds1);
            dr = ds1.Tables[0].NewRow();
            dr["ContractorID"] = "0";
            dr["Company"] = "Select Company";
            ds1.Tables[0].Rows.Add(dr);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataView DVContractors = ds1.Tables[0].DefaultView;
                DVContractors.Sort = "ContractorID Asc";

                cmbContractors.DataSource = ds1.Tables[0];
                cmbContractors.DisplayMember = "Company";
                cmbContractors.ValueMember = "ContractorID";
                cmbContractors.SelectedIndex = 0;
            }

            // The bound category names must include Regular and One Time for the report type
            // handler to select those categories by text.
            objContractors.load(Contractors.eLoadSp.ContractorCategory_Select_All, ref ds1);
            dr = ds1.Tables[0].NewRow();
            dr["CategoryID"] = "0";
            dr["CategoryName"] = "Select";
            ds1.Tables[0].Rows.Add(dr);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataView DVCategory = ds1.Tables[0].DefaultView;
                DVCategory.Sort = "CategoryID Asc";

                cmbCategory.DataSource = ds1.Tables[0];
                cmbCategory.DisplayMember = "CategoryName";
                cmbCategory.ValueMember = "CategoryID";
                cmbCategory.SelectedIndex = 0;
            }

            cmbGender.SelectedIndex = 0;
            // Runs last because the report type handler sets the category and trade lists by text,
            // which needs them bound first. Moving from no selection to index 0 raises that
            // handler.
            cmbTypeofReport.SelectedIndex = 0;
        }


        /// <summary>
        /// Resets every filter the report types can lock, then applies the chosen type's presets.
        /// Setting Text on these drop-down lists selects the item with that text.
        /// </summary>
        private void cmbTypeofReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool resetTrade = false;

            cmbCategory.Enabled = true;
            // "Select" matches the placeholder row BindCombos adds to the category list and the
            // first designer item of the gender list.
            cmbCategory.Text = "Select";

            cmbGender.Enabled = true;
            cmbGender.Text = "Select";

            chkCanccelled.Enabled = true;
            chkCanccelled.Checked = false;
            cmbField.Enabled = true;

            chkRenewal.Enabled = true;
            chkRenewal.Checked = false;
            cmbField.Enabled = true;

            // Checking None clears the six period modes through its handler, so each change of
            // type starts with no period search.
            rdNone.Checked = true;

            if (cmbTypeofReport.Text == "Regular")
            {
                // Regular and One Time lock the category on the entry of that name, so
                // GenerateDataset sends that category's ID as ContractorCategoryID.
                cmbCategory.Enabled = false;
                cmbCategory.Text = "Regular";
                resetTrade = true;
            }
            else if (cmbTypeofReport.Text == "One Time")
            {
                cmbCategory.Enabled = false;
                cmbCategory.Text = "One Time";
                resetTrade = true;
            }
            else if (cmbTypeofReport.Text == "Female Report")
            {
                // Female Report locks the gender on Female, the third designer item.
                cmbGender.Enabled = false;
                cmbGender.Text = "Female";
                resetTrade = true;
            }
            else if (cmbTypeofReport.Text == "Entry Pass Cancellation")
            {
                // Cancellation locks Cancelled on, which GenerateDataset sends as ReportActiveYN =
                // false.
                chkCanccelled.Checked = true;
                chkCanccelled.Enabled = false;
                resetTrade = true;
            }
            else if (cmbTypeofReport.Text == "Total Renewal")
            {
                // For Total Renewal, Renewal stays unchecked and locked, so it is sent as false.
                // The sheet picks renewed passes itself through ParentEmployee.
                chkRenewal.Checked = false;
                chkRenewal.Enabled = false;
                resetTrade = true;

            }
            else if (cmbTypeofReport.Text == "Date Wise Report")
            {
                // Date Wise Report fixes the field to Created Date (FieldID 4) and the search to
                // single-date mode (SearchID 1), leaving only the date to choose.
                cmbField.Enabled = false;
                cmbField.Text = "Created Date";
                rdDatewise.Checked = true;
                // Setting Checked already raised this handler; the direct call runs the same
                // clearing once more.
                rdDatewise_CheckedChanged(sender, e);
                resetTrade = true;
            }

            // The reports that set resetTrade also reset the trade to its placeholder. The other
            // reports keep the chosen trade.
            if (resetTrade)
            {
                // "Select Trade" is the trade placeholder row from BindCombos.
                cmbTrade.Text = "Select Trade";
            }
        }

    }
}
