/*
 * Runs first-time setup, records some values in the registry, then shows the main form only after
 * a key check passes. The config flags "DBSetup" and "UserSetup" each open a modal setup dialog
 * when they are missing or "0". Success sets the flag to "1" so that dialog is skipped on later
 * starts, while failure shows an error and exits. The registry values then feed the
 * SecurityManager check and the Activator dialog.
 */
using System;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using System.Configuration;
using SerialKey;
using Microsoft.Win32;

namespace TorriTia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any form is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //Check if the application first run, then show database setup form.
            if (ConfigurationManager.AppSettings["DBSetup"] == null || ConfigurationManager.AppSettings["DBSetup"] == "0")
            {
                ServerInfo ServerSetup = new ServerInfo();
                ServerSetup.ShowDialog();
                if (ServerSetup.IsDBSetupCompleted)
                {
                    Common.setConfigvalue("DBSetup", "1");
                }
                else
                {
                    MessageBox.Show("Database setup failed.", "Database Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Check if the application first run, then show user setup form.
            if (ConfigurationManager.AppSettings["UserSetup"] == null || ConfigurationManager.AppSettings["UserSetup"] == "0")
            {
                UserInfo uInfo = new UserInfo();
                uInfo.ShowDialog();
                if (uInfo.IsUserSetupCompleted)
                {
                    Common.setConfigvalue("UserSetup", "1");
                }
                else
                {
                    MessageBox.Show("User setup failed.", "User Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Local variables.
            string regStr = @"Software\spk\ult";
            RegistryKey rk = null;

            SecurityManager sm = new SecurityManager();
            DateTime ceaDt = DateTime.Now;
            DateTime lstRunDt = DateTime.Now;
            #region Registry Creation/Read
            // When the key is absent, both dates are written with the current time and kept
            // locally. Otherwise the stored values are read back.
            if (Registry.LocalMachine.OpenSubKey(regStr, true) == null)
            {
                rk = Registry.LocalMachine.CreateSubKey(regStr);
                rk.SetValue("CeaDt", ceaDt);
                rk.SetValue("lstDt", lstRunDt);
            }
            else
            {
                rk = Registry.LocalMachine.OpenSubKey(regStr, true);
                // A default DateTime means the value was never stored, so it is replaced with the
                // current time.
                ceaDt = System.Convert.ToDateTime(rk.GetValue("CeaDt", new System.DateTime()));
                if (ceaDt == new System.DateTime())
                {
                    rk.SetValue("CeaDt", System.DateTime.Now);
                    ceaDt = DateTime.Now;
                }
                lstRunDt = System.Convert.ToDateTime(rk.GetValue("lstDt", new System.DateTime()));
                // This only moves lstDt forward in the registry. The local lstRunDt keeps the
                // older stored value, so Activator receives the previous recorded time rather than
                // now.
                if (lstRunDt < System.DateTime.Now)
                {
                    rk.SetValue("lstDt", System.DateTime.Now);
                }
            }
            // Missing values read as 0. A zero sk is generated by SecurityManager and stored as a
            // string, which ToInt64 parses on the next run.
            long sk = System.Convert.ToInt64(rk.GetValue("skSystem", 0));
            long act = System.Convert.ToInt64(rk.GetValue("actSystem", 0));
            if (sk == 0)
            {
                sk=sm.GetSerial();
                rk.SetValue("skSystem", sk.ToString());
            }
            rk.Close();
            #endregion Registry Creation/Read
            
            
            #region Serial Verification

            if (!sm.CheckKey(act))
            {
                Activator at = new Activator(ceaDt, lstRunDt);
                at.ShowDialog();
                // Only None and OK are handled. Any other result falls through, and Main ends
                // without showing Form1.
                if (at.dlgRslt == DialogResult.None)
                    return;
                if (at.dlgRslt == DialogResult.OK)
                {
                    Application.Run(new Form1());
                    return;
                }
            }
            else
            {
                Application.Run(new Form1());
            }
            #endregion Serial Verification

        }
    }
}
