/*
 * A dialog that keeps the eight strings twice: once in properties the caller reads, and once in
 * text boxes the user edits; the OK handler is the only place that copies the boxes back into the
 * properties.
 */
using System;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The worker's second address. It starts from the eight values it is given and hands back
    /// the edited ones only on OK; Cancel or closing leaves the values it was given.
    /// </summary>
    public partial class Addresses : Form
    {
        #region Values read back by the caller

        public string Address2 { get; private set; }
        public string Address3 { get; private set; }
        public string State2 { get; private set; }
        public string City2 { get; private set; }
        public string PinCode2 { get; private set; }
        public string PhoneCode2 { get; private set; }
        public string PhoneNumber2 { get; private set; }
        public string Mobile2 { get; private set; }

        #endregion

        public Addresses(string Address2, string Address3, string State2, string City2, string PinCode2, string PhoneCode2, string PhoneNumber2, string Mobile2)
        {
            // This must run first because it creates the text boxes that are filled below.
            InitializeComponent();
            // The parameters have the same names as the properties, so "this." is needed; without
            // it, each value would be assigned to itself and the properties would stay null.
            this.Address2 = Address2;
            this.Address3 = Address3;
            this.State2 = State2;
            this.City2 = City2;
            this.PinCode2 = PinCode2;
            this.PhoneCode2 = PhoneCode2;
            this.PhoneNumber2 = PhoneNumber2;
            this.Mobile2 = Mobile2;

            txtAddress2.Text = Address2;
            txtAddress3.Text = Address3;
            txtState.Text = State2;
            txtCity.Text = City2;
            txtPinCode.Text = PinCode2;
            txtPhoneCode.Text = PhoneCode2;
            txtPhoneNumber.Text = PhoneNumber2;
            txtMobile.Text = Mobile2;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Address2 = txtAddress2.Text;
            Address3 = txtAddress3.Text;
            State2 = txtState.Text;
            City2 = txtCity.Text;
            PinCode2 = txtPinCode.Text;
            PhoneCode2 = txtPhoneCode.Text;
            PhoneNumber2 = txtPhoneNumber.Text;
            Mobile2 = txtMobile.Text;
            // DialogResult is set before Close so that the caller's ShowDialog returns OK and the
            // edited properties are read.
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
