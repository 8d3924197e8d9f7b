using System;
using System.Windows.Forms;

namespace BackUpRestore
{
    /// <summary>
    /// The restore tool TorriTia starts (and closes itself for): it restores the database named
    /// in BackUpRestore.exe.config from a backup file the user picks.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RestoreForm());
        }
    }
}
