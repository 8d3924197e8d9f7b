using System;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// Which documents prove the worker's date of birth. It starts from the six flags it is given
    /// and hands back the edited ones only on OK; Cancel or closing leaves the flags it was given.
    /// The workers screen prints a pass only when at least one flag is set.
    /// </summary>
    public partial class DOBInformation : Form
    {
        #region Values read back by the caller

        public bool SchoolLivingDOB { get; private set; }
        public bool ElectionIDDOB { get; private set; }
        public bool SSCHSCDOB { get; private set; }
        public bool DrivingLicenseDOB { get; private set; }
        public bool BirthCerDOB { get; private set; }
        public bool AgeProofDOB { get; private set; }

        #endregion

        public DOBInformation(bool SchoolLivingDOB, bool ElectionIDDOB, bool SSCHSCDOB, bool DrivingLicenseDOB, bool BirthCerDOB, bool AgeProofDOB)
        {
            InitializeComponent();
            this.SchoolLivingDOB = SchoolLivingDOB;
            this.ElectionIDDOB = ElectionIDDOB;
            this.SSCHSCDOB = SSCHSCDOB;
            this.DrivingLicenseDOB = DrivingLicenseDOB;
            this.BirthCerDOB = BirthCerDOB;
            this.AgeProofDOB = AgeProofDOB;

            chkSchoolLivingDOB.Checked = SchoolLivingDOB;
            chkElectionIDDOB.Checked = ElectionIDDOB;
            chkSSCHSCDOB.Checked = SSCHSCDOB;
            chkDrivingLicenseDOB.Checked = DrivingLicenseDOB;
            chkBirthCerDOB.Checked = BirthCerDOB;
            chkAgeProofDOB.Checked = AgeProofDOB;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SchoolLivingDOB = chkSchoolLivingDOB.Checked;
            ElectionIDDOB = chkElectionIDDOB.Checked;
            SSCHSCDOB = chkSSCHSCDOB.Checked;
            DrivingLicenseDOB = chkDrivingLicenseDOB.Checked;
            BirthCerDOB = chkBirthCerDOB.Checked;
            AgeProofDOB = chkAgeProofDOB.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
