using System;
using System.Data;

namespace TorriTia
{
    /// <summary>
    /// The worker's entry pass with the medical details: the card of EmployeeEntryPass, longer, with
    /// the blood group, the medical check-up and the PF details added, printed as that one is.
    /// </summary>
    public partial class EmployeeEntryPass_Medical : EmployeeEntryPass
    {
        public EmployeeEntryPass_Medical(int EmployeeID)
            : base(EmployeeID)
        {
            InitializeComponent();
        }

        protected override void ShowEmployee(DataRow dr)
        {
            base.ShowEmployee(dr);
            lblBloodGroup.Text = Convert.ToString(dr["BloodGroup"]);
            // A check-up never done, or one without a date, shows "No".
            lblCheckup.Text = Convert.ToBoolean(dr["MedicalCheckUp"]) && dr["CheckupDate"] != DBNull.Value
                ? Convert.ToDateTime(dr["CheckupDate"]).ToString("dd/MM/yyyy") + " (" + Convert.ToString(dr["CheckupCategory"]) + ")" : "No";
            lblPF.Text = Convert.ToBoolean(dr["PFMemberShip"]) ? Convert.ToString(dr["PFNO"]) : "No";
        }
    }
}
