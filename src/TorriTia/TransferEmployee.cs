/*
 * Shows an employee's name and current contractor, lists every other contractor, and on Transfer
 * saves the employee's stored record again under the chosen contractor. The constructor must be
 * given the current ContractorID and the EmployeeID before Load runs: Load filters the list by the
 * first, and the Transfer button reads and writes the record by the second. The save goes through
 * BLL.Employee in three steps: read the row, make one full InsertUpdateEmployee call, then read
 * the row again to confirm. DialogResult is set to OK only when the confirming read shows the new
 * contractor, so a caller can test it to know whether anything changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// Moves a worker to another contractor chosen from the list. The worker's record is loaded
    /// and saved whole with the new ContractorID, so every other value stays as it was.
    /// </summary>
    public partial class TransferEmployee : Form
    {
        /// <summary>
        /// The worker's current contractor, kept so Load can leave it out of the choices.
        /// </summary>
        private int ContractorID = 0;
        private int EmployeeID = 0;

        /// <summary>
        /// Company is used only for display; ContractorID and EmployeeID drive the list filter and
        /// the database calls.
        /// </summary>
        public TransferEmployee(string FirstName, string LastName, string Company, int ContractorID, int EmployeeID)
        {
            InitializeComponent();
            this.ContractorID = ContractorID;
            this.EmployeeID = EmployeeID;
            lblEmployee.Text = FirstName + " " + LastName;
            lblCompany.Text = Company;
        }

        private void TransferEmployee_Load(object sender, EventArgs e)
        {
            Contractors objCont = new Contractors();
            DataSet ds = new DataSet();
            objCont.load(Contractors.eLoadSp.Contractors_Select_All, ref ds);
            // The worker's own contractor is left out of the list.
            DataView dv = ds.Tables[0].DefaultView;
            // With ContractorID 7 the filter reads "ContractorID <> 7", so every row except
            // contractor 7 stays visible to the combo box.
            dv.RowFilter = "ContractorID <> " + ContractorID;
            cmbContractors.DataSource = dv;
            cmbContractors.DisplayMember = "Company";
            cmbContractors.ValueMember = "ContractorID";
        }

        private static DateTime DateOf(object Value)
        {
            // A date never set falls back to now, as the workers screen does.
            return Value == DBNull.Value ? DateTime.Now : Convert.ToDateTime(Value);
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the filtered list is empty, for example when the worker's
            // own contractor is the only one in the table.
            if (cmbContractors.SelectedValue == null)
            {
                MessageBox.Show("Select the contractor to transfer the employee to.", "Transfer Employee");
                return;
            }
            // ValueMember is ContractorID, so the selected value is the id, not the company name
            // shown.
            int NewContractorID = Convert.ToInt32(cmbContractors.SelectedValue);

            BLL.Employee objEmployee = new BLL.Employee();
            DataTable dt = objEmployee.getEmployeeByEmployeeID(EmployeeID);
            // No row comes back when the employee no longer exists, and nothing is saved in that
            // case.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Employee not found.", "Transfer Employee", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow dr = dt.Rows[0];
            // Values are passed by position and must follow the parameter order of
            // InsertUpdateEmployee. A null Age or DepartmentHeadID becomes 0, a null Photo becomes
            // null through the byte[] cast, and Convert.ToString turns null text columns into
            // empty strings.
            objEmployee.InsertUpdateEmployee(EmployeeID
                , NewContractorID
                , Convert.ToString(dr["FirstName"])
                , Convert.ToString(dr["MiddleName"])
                , Convert.ToString(dr["LastName"])
                , Convert.ToString(dr["Address1"])
                , Convert.ToString(dr["Address2"])
                , Convert.ToString(dr["Address3"])
                , Convert.ToInt32(dr["Gender"])
                , dr["Age"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Age"])
                , Convert.ToString(dr["City"])
                , Convert.ToString(dr["State"])
                , Convert.ToString(dr["PinCode"])
                , Convert.ToString(dr["Phone"])
                , Convert.ToString(dr["Mobile"])
                , DateOf(dr["IssueDate"])
                , DateOf(dr["ValideUpto"])
                , Convert.ToString(dr["Department"])
                , Convert.ToString(dr["Section"])
                , Convert.ToString(dr["Trade"])
                , Convert.ToBoolean(dr["ActiveYN"])
                , dr["Photo"] as byte[]
                , StaticVariables.UserID
                , Convert.ToBoolean(dr["PermanentEmployeeYN"])
                , Convert.ToString(dr["City2"])
                , Convert.ToString(dr["State2"])
                , Convert.ToString(dr["PinCode2"])
                , Convert.ToString(dr["Phone2"])
                , Convert.ToString(dr["Mobile2"])
                , Convert.ToString(dr["Skill"])
                , Convert.ToString(dr["TotalExperience"])
                , Convert.ToString(dr["PreviousOrganization"])
                , DateOf(dr["DOB"])
                , Convert.ToString(dr["BloodGroup"])
                , Convert.ToString(dr["CheckupCategory"])
                , DateOf(dr["CheckupDate"])
                , DateOf(dr["NextDueDate"])
                , Convert.ToBoolean(dr["PFMemberShip"])
                , Convert.ToString(dr["PFNO"])
                , Convert.ToBoolean(dr["MedicalCheckUp"])
                , Convert.ToBoolean(dr["WC"])
                , DateOf(dr["JoiningDate_org"])
                , dr["DepartmentHeadID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["DepartmentHeadID"])
                , DateOf(dr["PFExtendedUpto"])
                , DateOf(dr["MedicalExtendedUpto"])
                , Convert.ToBoolean(dr["SchoolLivingDOB"])
                , Convert.ToBoolean(dr["ElectionIDDOB"])
                , Convert.ToBoolean(dr["SSCHSCDOB"])
                , Convert.ToBoolean(dr["DrivingLicenseDOB"])
                , Convert.ToBoolean(dr["BirthCerDOB"])
                , Convert.ToBoolean(dr["AgeProofDOB"]));

            // The update reports no failure, so the record is read back to see where it stands.
            dt = objEmployee.getEmployeeByEmployeeID(EmployeeID);
            // Success is judged from the stored ContractorID matching the chosen one, not from the
            // update call.
            if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0]["ContractorID"]) == NewContractorID)
            {
                MessageBox.Show("Employee has been transferred to \"" + cmbContractors.Text + "\".", "Transfer Employee");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The dialog stays open so the user can retry or cancel.
                MessageBox.Show("Error transferring Employee", "Transfer Employee", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
