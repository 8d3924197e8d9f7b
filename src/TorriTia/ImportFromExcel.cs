using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// Shows the rows read from the sheet and saves them as workers of the contractor, all in one
    /// transaction: a row that cannot be saved rolls every row back. The sheet's columns are named
    /// as the worker's fields (FirstName, MiddleName, LastName, City, DOB, Trade and so on); a
    /// missing column or an empty cell gives that field's empty value, and dates default to today.
    /// </summary>
    public partial class ImportFromExcel : Form
    {
        /// <summary>
        /// True once every row has been saved; the workers screen then refreshes its grid.
        /// </summary>
        public bool Success { get; private set; }

        private DataTable dtImport;
        private int ContractorID = 0;

        public ImportFromExcel(DataTable dt, int ContractorID)
        {
            InitializeComponent();
            dtImport = dt;
            this.ContractorID = ContractorID;
            dvImport.DataSource = dtImport;
            lblRows.Text = dtImport.Rows.Count + " row(s) to import";
        }

        #region Cell values

        /// <summary>
        /// The cell's text, trimmed; "" for a missing column or an empty cell. Column names match
        /// whatever their case.
        /// </summary>
        private static string CellText(DataRow dr, string Column)
        {
            if (!dr.Table.Columns.Contains(Column) || dr[Column] == DBNull.Value)
            {
                return "";
            }
            return Convert.ToString(dr[Column]).Trim();
        }

        private static DateTime CellDate(DataRow dr, string Column)
        {
            if (CellText(dr, Column) == "")
            {
                return DateTime.Now;
            }
            // A cell that is no date throws, and the import stops at its row.
            return Convert.ToDateTime(dr[Column]);
        }

        private static bool CellFlag(DataRow dr, string Column)
        {
            switch (CellText(dr, Column).ToUpperInvariant())
            {
                case "":
                case "0":
                case "N":
                case "NO":
                case "FALSE":
                    return false;
                case "1":
                case "Y":
                case "YES":
                case "TRUE":
                    return true;
                default:
                    throw new FormatException(Column + " is neither yes nor no");
            }
        }

        #endregion

        private void btnImport_Click(object sender, EventArgs e)
        {
            int RowNo = 0;
            SqlConnection conn = new SqlConnection(BOBase.ConnectionString);
            SqlTransaction sqlTrans = null;
            try
            {
                conn.Open();
                sqlTrans = conn.BeginTransaction();
                BLL.Employee objEmployee = new BLL.Employee();
                foreach (DataRow dr in dtImport.Rows)
                {
                    RowNo++;
                    // The same fields as on the workers screen are mandatory.
                    if (CellText(dr, "FirstName") == "" || CellText(dr, "MiddleName") == "" || CellText(dr, "LastName") == "" || CellText(dr, "City") == "")
                    {
                        throw new FormatException("FirstName, MiddleName, LastName and City are mandatory");
                    }
                    DateTime DOB = CellDate(dr, "DOB");
                    // The age is worked out from the year of birth unless the sheet gives it.
                    int age = CellText(dr, "Age") != "" ? Convert.ToInt32(CellText(dr, "Age")) : DateTime.Now.Year - DOB.Year;
                    int EmployeeID = objEmployee.InsertUpdateEmployee(sqlTrans
                        , 0
                        , ContractorID
                        , CellText(dr, "FirstName")
                        , CellText(dr, "MiddleName")
                        , CellText(dr, "LastName")
                        , CellText(dr, "Address1")
                        , CellText(dr, "Address2")
                        , CellText(dr, "Address3")
                        , UIControls.getGenderID(CellText(dr, "Gender"))
                        , age
                        , CellText(dr, "City")
                        , CellText(dr, "State")
                        , CellText(dr, "PinCode")
                        , CellText(dr, "Phone")
                        , CellText(dr, "Mobile")
                        , CellDate(dr, "IssueDate")
                        , CellDate(dr, "ValideUpto")
                        , CellText(dr, "Department")
                        , CellText(dr, "Section")
                        , CellText(dr, "Trade")
                        , true
                        , null
                        , StaticVariables.UserID
                        , true
                        , CellText(dr, "City2")
                        , CellText(dr, "State2")
                        , CellText(dr, "PinCode2")
                        , CellText(dr, "Phone2")
                        , CellText(dr, "Mobile2")
                        , CellText(dr, "Skill")
                        , CellText(dr, "TotalExperience")
                        , CellText(dr, "PreviousOrganization")
                        , DOB
                        , CellText(dr, "BloodGroup")
                        , CellText(dr, "CheckupCategory")
                        , CellDate(dr, "CheckupDate")
                        , CellDate(dr, "NextDueDate")
                        , CellFlag(dr, "PFMemberShip")
                        , CellText(dr, "PFNO")
                        , CellFlag(dr, "MedicalCheckUp")
                        , CellFlag(dr, "WC")
                        , CellDate(dr, "JoiningDate_org")
                        , CellText(dr, "DepartmentHeadID") == "" ? 0 : Convert.ToInt32(CellText(dr, "DepartmentHeadID"))
                        , CellDate(dr, "PFExtendedUpto")
                        , CellDate(dr, "MedicalExtendedUpto")
                        , CellFlag(dr, "SchoolLivingDOB")
                        , CellFlag(dr, "ElectionIDDOB")
                        , CellFlag(dr, "SSCHSCDOB")
                        , CellFlag(dr, "DrivingLicenseDOB")
                        , CellFlag(dr, "BirthCerDOB")
                        , CellFlag(dr, "AgeProofDOB"));
                    // The insert gives 0 instead of an id when the database refused the row.
                    if (EmployeeID == 0)
                    {
                        throw new DataException("the database refused it");
                    }
                }
                sqlTrans.Commit();
                Success = true;
            }
            catch (Exception ex)
            {
                if (sqlTrans != null)
                {
                    sqlTrans.Rollback();
                }
                MessageBox.Show("Row " + RowNo + " could not be imported (" + ex.Message + "). No employee has been imported.",
                    "Import Employee Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }

            if (Success)
            {
                MessageBox.Show(RowNo + " employee(s) have been imported successfully.", "Import Employee Data",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
