/*
 * The constructor stores the ten values in the properties and then copies them into the controls.
 * The OK handler copies the controls back into the properties before closing. The Cancel handler
 * leaves the properties as the constructor set them. Callers read the properties after ShowDialog
 * returns and should check DialogResult first.
 */
using System;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The worker's medical and provident-fund details. It starts from the ten values it is given
    /// and hands back the edited ones only on OK; Cancel or closing leaves the values it was given.
    /// The print rules of the workers screen read PFMemberShip, MedicalCheckUp and the two
    /// extension dates.
    /// </summary>
    public partial class MedicalInformation : Form
    {
        #region Values read back by the caller

        public string BloodGroup { get; private set; }
        public string CheckupCategory { get; private set; }
        public DateTime CheckupDate { get; private set; }
        public DateTime NextDueDate { get; private set; }
        public bool PFMemberShip { get; private set; }
        public string PFNo { get; private set; }
        public bool MedicalCheckUp { get; private set; }
        public bool WC { get; private set; }
        public DateTime PFExtendedUpto { get; private set; }
        public DateTime MedicalExtendedUpto { get; private set; }

        #endregion

        public MedicalInformation(string BloodGroup, string CheckupCategory, DateTime CheckupDate, DateTime NextDueDate
            , bool PFMemberShip, string PFNo, bool MedicalCheckUp, bool WC
            , DateTime PFExtendedUpto
            , DateTime MedicalExtendedUpto)
        {
            // This must run before the controls below are assigned, because it creates them;
            // moving it later would throw NullReferenceException.
            InitializeComponent();
            // The properties are filled from the arguments first, so Cancel or closing from the
            // title bar hands back exactly what was passed in.
            this.BloodGroup = BloodGroup;
            this.CheckupCategory = CheckupCategory;
            this.CheckupDate = CheckupDate;
            this.NextDueDate = NextDueDate;
            this.PFMemberShip = PFMemberShip;
            this.PFNo = PFNo;
            this.MedicalCheckUp = MedicalCheckUp;
            this.WC = WC;
            this.PFExtendedUpto = PFExtendedUpto;
            this.MedicalExtendedUpto = MedicalExtendedUpto;

            cmbBloodGroup.Text = BloodGroup;
            txtCheckupCategory.Text = CheckupCategory;
            // DateTimePicker.Value throws ArgumentOutOfRangeException for a date outside its
            // MinDate..MaxDate range, so a DateTime.MinValue from the caller fails here.
            dtCheckupDate.Value = CheckupDate;
            dtNextDueDate.Value = NextDueDate;
            chkPFMemberShip.Checked = PFMemberShip;
            txtPFNo.Text = PFNo;
            chkMedicalCheckUp.Checked = MedicalCheckUp;
            chkWC.Checked = WC;
            dtPFExtendedUpto.Value = PFExtendedUpto;
            dtMedicalExtendedUpto.Value = MedicalExtendedUpto;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Values are read back only here, all ten at once, so the caller sees none of the
            // edits made in the controls until OK is pressed.
            BloodGroup = cmbBloodGroup.Text;
            CheckupCategory = txtCheckupCategory.Text;
            CheckupDate = dtCheckupDate.Value;
            NextDueDate = dtNextDueDate.Value;
            PFMemberShip = chkPFMemberShip.Checked;
            PFNo = txtPFNo.Text;
            MedicalCheckUp = chkMedicalCheckUp.Checked;
            WC = chkWC.Checked;
            PFExtendedUpto = dtPFExtendedUpto.Value;
            MedicalExtendedUpto = dtMedicalExtendedUpto.Value;
            // ShowDialog returns this result to the caller; a plain Close on a modal form would
            // report Cancel instead.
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
