/*
 * Dialog that edits a visitor's material, vehicle, driver, insurance and other-persons details.
 * The constructor fills the read-back properties and the controls from the same arguments.
 * btnOK_Click is the only place that copies the controls into the properties, so a caller reading
 * the properties after the dialog closes gets either the seeded values or what was on screen at
 * OK. DialogResult tells the two cases apart.
 */
using System;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The visitor's materials (three, each with make and unique number), vehicle, driver,
    /// insurance dates and other persons. It starts from the fifteen values it is given and hands
    /// back the edited ones only on OK; Cancel or closing leaves the values it was given. The
    /// strings read back are never null.
    /// </summary>
    public partial class Material : Form
    {
        #region Values read back by the caller

        /// <summary>
        /// The setters are private, so only the constructor and btnOK_Click write these properties.
        /// </summary>
        public string MaterialName1 { get; private set; }
        public string MaterialName2 { get; private set; }
        public string MaterialName3 { get; private set; }
        public string MacName1 { get; private set; }
        public string MacName2 { get; private set; }
        public string MacName3 { get; private set; }
        public string UniqueNumber1 { get; private set; }
        public string UniqueNumber2 { get; private set; }
        public string UniqueNumber3 { get; private set; }
        public string VehicalNo { get; private set; }
        public string DriverName { get; private set; }
        public string DriverLicense { get; private set; }
        public DateTime InsRegisterDate { get; private set; }
        public DateTime InsExpiryDate { get; private set; }
        public string OtherPersonsInfo { get; private set; }

        #endregion

        #region Class Constructor

        public Material(string MaterialName1, string MaterialName2, string MaterialName3, string MacName1, string MacName2, string MacName3,
            string UniqueNumber1, string UniqueNumber2, string UniqueNumber3, string VehicalNo, string DriverName, string DriverLicense,
            DateTime InsRegisterDate, DateTime InsExpiryDate, string OtherPersonsInfo)
        {
            InitializeComponent();
            // In the chained assignment, the property gets the coalesced argument itself, not a
            // value read back from the box. For example, a null MaterialName1 becomes "" in both
            // the box and the property.
            this.MaterialName1 = txtMaterialName1.Text = MaterialName1 ?? "";
            this.MaterialName2 = txtMaterialName2.Text = MaterialName2 ?? "";
            this.MaterialName3 = txtMaterialName3.Text = MaterialName3 ?? "";
            this.MacName1 = txtMacName1.Text = MacName1 ?? "";
            this.MacName2 = txtMacName2.Text = MacName2 ?? "";
            this.MacName3 = txtMacName3.Text = MacName3 ?? "";
            this.UniqueNumber1 = txtUniqueNumber1.Text = UniqueNumber1 ?? "";
            this.UniqueNumber2 = txtUniqueNumber2.Text = UniqueNumber2 ?? "";
            this.UniqueNumber3 = txtUniqueNumber3.Text = UniqueNumber3 ?? "";
            this.VehicalNo = txtVehicalNo.Text = VehicalNo ?? "";
            this.DriverName = txtDriverName.Text = DriverName ?? "";
            this.DriverLicense = txtDriverLicense.Text = DriverLicense ?? "";
            this.OtherPersonsInfo = txtOtherPersonsInfo.Text = OtherPersonsInfo ?? "";
            // The dates go back exactly as given unless OK is clicked; the pickers show them.
            this.InsRegisterDate = InsRegisterDate;
            this.InsExpiryDate = InsExpiryDate;
            // Setting Value throws ArgumentOutOfRangeException for a date outside the picker's
            // MinDate to MaxDate range, so a default DateTime (year 1) fails here.
            dtInsRegisterDate.Value = InsRegisterDate;
            dtInsExpiryDate.Value = InsExpiryDate;
        }

        #endregion

        #region ButtonsClick

        /// <summary>
        /// Every field is copied, untouched ones included, and no text is trimmed. The MaxLength
        /// limits (100, 30, 50 or 500) only restrict what the user types.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            MaterialName1 = txtMaterialName1.Text;
            MaterialName2 = txtMaterialName2.Text;
            MaterialName3 = txtMaterialName3.Text;
            MacName1 = txtMacName1.Text;
            MacName2 = txtMacName2.Text;
            MacName3 = txtMacName3.Text;
            UniqueNumber1 = txtUniqueNumber1.Text;
            UniqueNumber2 = txtUniqueNumber2.Text;
            UniqueNumber3 = txtUniqueNumber3.Text;
            VehicalNo = txtVehicalNo.Text;
            DriverName = txtDriverName.Text;
            DriverLicense = txtDriverLicense.Text;
            InsRegisterDate = dtInsRegisterDate.Value;
            InsExpiryDate = dtInsExpiryDate.Value;
            OtherPersonsInfo = txtOtherPersonsInfo.Text;
            // Setting DialogResult before closing lets the caller tell OK from Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// No property changes here, so the constructor's values stand. This is the form's
        /// CancelButton, so pressing Esc also lands here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
