using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SerialKey;

namespace TorriTia
{
    /// <summary>
    /// Licence check: shows this machine's serial and takes the key made for it. During the trial
    /// the user may also continue without a key.
    /// </summary>
    public partial class Activator : Form
    {
        /// <summary>
        /// Days since the first run during which the program opens without a key.
        /// </summary>
        public const int TrialDays = 30;

        /// <summary>
        /// None until the dialog decides: OK once a valid key is stored or the user continues the
        /// trial. Closing the dialog leaves None, and Program then exits.
        /// </summary>
        public DialogResult dlgRslt = DialogResult.None;

        private SecurityManager sm = new SecurityManager();

        /// <param name="ceaDt">The first run, when the trial began.</param>
        /// <param name="lstRunDt">The last run stored; a clock now earlier than it has been set back.</param>
        public Activator(DateTime ceaDt, DateTime lstRunDt)
        {
            InitializeComponent();
            txtSerial.Text = sm.GetSerial().ToString();
            DateTime now = DateTime.Now;
            if (now < lstRunDt)
            {
                lblTrial.Text = "The system clock has been set back. Please enter the activation key.";
                btnContinue.Enabled = false;
            }
            else if (now >= ceaDt.AddDays(TrialDays))
            {
                lblTrial.Text = "The trial period has expired. Please enter the activation key.";
                btnContinue.Enabled = false;
            }
            else
            {
                lblTrial.Text = "Trial: " + (ceaDt.AddDays(TrialDays) - now).Days + " day(s) left.";
            }
        }

        #region Events

        /// <summary>
        /// Stores the key as actSystem beside the serial, where Program reads it, only when it is
        /// the key of this machine's serial.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            long key;
            if (!long.TryParse(txtKey.Text.Trim(), out key) || !sm.CheckKey(key))
            {
                MessageBox.Show("The activation key is not valid.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(StaticVariables.serialkeyPath);
            rk.SetValue("actSystem", key.ToString());
            rk.Close();
            dlgRslt = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Enabled only inside the trial.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            dlgRslt = DialogResult.OK;
            this.Close();
        }

        #endregion Events
    }
}
