/*
 * Collects visitor report criteria and shows the matching rows in a report dialog. The user picks
 * one of six search modes, a search field and a sort direction. On load, the month and year lists
 * default to the current date. The view click copies the checked mode's inputs onto a Visitors
 * object with a numeric SearchID, loads a data set through it, sorts the first table's default
 * view and passes that view to VisitorsReport. The six CheckedChanged handlers keep only one mode
 * checked.
 */
using System;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using TorriTia.DbObjects;
using TorriTia.Reports;

namespace TorriTia
{
    public partial class VisitorsSearchCriteria : System.Windows.Forms.UserControl
    {
        public VisitorsSearchCriteria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the inputs of the checked mode are copied, and the other criteria properties of
        /// objVisitors are left unset, so SearchID tells the load which ones apply. The year texts
        /// parse as numbers because the load handler selects the current year in each year list.
        /// </summary>
        private void pctViewReport_Click(object sender, EventArgs e)
        {
            Visitors objVisitors = new Visitors();
            System.Data.DataSet myDataSet = new System.Data.DataSet();

            // cmbField lists only "Visit Date", and the load handler selects it, so in practice
            // FieldID is 1 and the sort below gets its column prefix.
            if (this.cmbField.Text == "Visit Date")
            {
                objVisitors.FieldID = 1;
            }
            else
            {
                objVisitors.FieldID = 0;
            }

            // 1 for Datewise
            if (this.rdDatewise.Checked == true)
            {
                objVisitors.SearchID = 1;
                objVisitors.DateFrom = this.dtDatewiseDate.Value;
              
            }
          
            // 2 for Monthwise
            else if (this.rdMonthwise.Checked == true)
            {
                objVisitors.SearchID = 2;
                objVisitors.MonthFrom = Common.getMonth(this.cmbMonthwiseMonth.Text);
                objVisitors.YearFrom = Convert.ToInt32(this.cmbMonthwiseYear.Text);
            }
            // 3 for DTOD
            else if (this.rdDTOD.Checked == true)
            {
                objVisitors.SearchID = 3;
                objVisitors.DateFrom = this.dtDTODFromDate.Value;
                objVisitors.DateTo = this.dtDTODToDate.Value;
            }
         
            // 4 for MTOM
            else if (this.rdMTOM.Checked == true)
            {
                objVisitors.SearchID = 4;
                objVisitors.MonthFrom = Common.getMonth(this.cmbMTOMFromMonth.Text);
                objVisitors.MonthTo = Common.getMonth(this.cmbMTOMToMonth.Text);
                objVisitors.YearFrom = Convert.ToInt32(this.cmbMTOMYear.Text);
            }
            // 5 for Yearwise
            else if (this.rdYearwise.Checked == true)
            {
                objVisitors.SearchID = 5;
                objVisitors.YearFrom = Convert.ToInt32(this.cmbYearwiseYear.Text);
            }
            // 6 for YTOY
            else if (this.rdYTOY.Checked == true)
            {
                objVisitors.SearchID = 6;
                objVisitors.YearFrom = Convert.ToInt32(this.cmbYTOYFromYear.Text);
                objVisitors.YearTo = Convert.ToInt32(this.cmbYTOYToYear.Text);
            }
            // Show all records
            else
            {
                objVisitors.SearchID = 0;
            }
            // myDataSet is passed by ref to be filled by the load; only its first table is read
            // afterwards.
            objVisitors.load(Visitors.eLoadSp.Visitors_Report_Search, ref myDataSet);
            
            System.Data.DataView dvAll = myDataSet.Tables[0].DefaultView;
            
            // Sorting
            string strSortQuery = "";

            if (this.cmbField.Text == "Visit Date")
            {
                strSortQuery = "Date ";
            }

            // Any text other than "Ascending" sorts descending, including the list's "Desceding"
            // item. For example, "Visit Date" with "Ascending" builds "Date Asc", which
            // DataView.Sort applies to the Date column.
            if (this.cmbSorting.Text == "Ascending")
            {
                strSortQuery += "Asc";
            }
            else
            {
                strSortQuery += "Desc";
            }

            dvAll.Sort = strSortQuery;


            // ShowDialog blocks until the report closes, and a form shown modally is not disposed
            // when it closes, so Dispose releases it here.
            VisitorsReport rvVisitors = new VisitorsReport(dvAll);
            rvVisitors.ShowDialog();
            rvVisitors.Dispose();

        }

        /// <summary>
        /// Each radio button sits in its own group box, so WinForms does not treat them as one
        /// group. This handler unchecks the other five when this one becomes checked. Unchecking
        /// them raises their own CheckedChanged handlers, which do nothing because their Checked
        /// test is false, so the calls do not cascade.
        /// </summary>
        private void rdDatewise_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdDatewise.Checked == true)
            {
                this.rdMonthwise.Checked = false;
                this.rdDTOD.Checked = false;
                this.rdMTOM.Checked = false;
                this.rdYearwise.Checked = false;
                this.rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusion as rdDatewise_CheckedChanged, applied from the month-wise mode.
        /// </summary>
        private void rdMonthwise_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdMonthwise.Checked == true)
            {
                this.rdDatewise.Checked = false;
                this.rdDTOD.Checked = false;
                this.rdMTOM.Checked = false;
                this.rdYearwise.Checked = false;
                this.rdYTOY.Checked = false;
            }
        }

        private void rdDTOD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdDTOD.Checked == true)
            {
                this.rdDatewise.Checked = false;
                this.rdMonthwise.Checked = false;
                this.rdMTOM.Checked = false;
                this.rdYearwise.Checked = false;
                this.rdYTOY.Checked = false;
            }
        }

        private void rdMTOM_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdMTOM.Checked == true)
            {
                this.rdDatewise.Checked = false;
                this.rdMonthwise.Checked = false;
                this.rdDTOD.Checked = false;
                this.rdYearwise.Checked = false;
                this.rdYTOY.Checked = false;
            }
        }

        private void rdYearwise_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdYearwise.Checked == true)
            {
                this.rdDatewise.Checked = false;
                this.rdMonthwise.Checked = false;
                this.rdDTOD.Checked = false;
                this.rdMTOM.Checked = false;
                this.rdYTOY.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusion as the other handlers, applied from the year-to-year mode.
        /// </summary>
        private void rdYTOY_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdYTOY.Checked == true)
            {
                this.rdDatewise.Checked = false;
                this.rdMonthwise.Checked = false;
                this.rdDTOD.Checked = false;
                this.rdMTOM.Checked = false;
                this.rdYearwise.Checked = false;
            }
        }

        /// <summary>
        /// Gives every mode a valid selection before the first click: the month lists get the
        /// current month's name, and the year lists get the current year.
        /// </summary>
        private void VisitorsSearchCriteria_Load(object sender, EventArgs e)
        {
            this.cmbField.SelectedIndex = 0;
            this.cmbSorting.Text = "Ascending";

            this.cmbMonthwiseMonth.Text = Common.getMonth(DateTime.Now.Month);
            this.cmbMTOMFromMonth.Text = Common.getMonth(DateTime.Now.Month);
            this.cmbMTOMToMonth.Text = Common.getMonth(DateTime.Now.Month);

            // The designer's year lists end at a fixed year; each is extended to the current year
            // so that the year set just below is one of its items.
            foreach (ComboBox cmbYear in new ComboBox[] { this.cmbMonthwiseYear, this.cmbMTOMYear, this.cmbYearwiseYear, this.cmbYTOYFromYear, this.cmbYTOYToYear })
                for (int year = Convert.ToInt32(cmbYear.Items[cmbYear.Items.Count - 1]) + 1; year <= DateTime.Now.Year; year++)
                    cmbYear.Items.Add(year.ToString());

            // Starting from the last designer item, 2015, the loop above adds each year from 2016
            // up to the current one, or nothing if the current year is 2015 or earlier. That way
            // this text matches an existing item.
            this.cmbMonthwiseYear.Text = DateTime.Now.Year.ToString();
            this.cmbMTOMYear.Text = DateTime.Now.Year.ToString();
            this.cmbYearwiseYear.Text = DateTime.Now.Year.ToString();
            this.cmbYTOYFromYear.Text = DateTime.Now.Year.ToString();
            this.cmbYTOYToYear.Text = DateTime.Now.Year.ToString();
        }

    }
}
