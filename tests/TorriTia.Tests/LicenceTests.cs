/*
 * Checks the licence window TorriTia.Activator, which is built from a first-run and a last-run
 * time, by clicking its buttons and reading its dlgRslt afterwards. The theory places both times
 * in days relative to now. The fact types a key and compares one registry value under
 * StaticVariables.serialkeyPath before and after, restoring the old value at the end.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TorriTia.Tests
{
    public class LicenceTests
    {
        [Theory]
        [InlineData(-1, -1, DialogResult.OK)]                                  // inside the trial
        [InlineData(-TorriTia.Activator.TrialDays - 1, -1, DialogResult.None)] // after it
        [InlineData(-1, 1, DialogResult.None)]                                 // clock set back before the last run
        public void ContinueOpensTheProgramOnlyInsideTheTrial(int firstRunDays, int lastRunDays, DialogResult expected)
        {
            // The offsets count days from now, so -1 is yesterday and +1 is tomorrow; a last run
            // in the future means the clock now reads earlier than it did then.
            using (var at = new TorriTia.Activator(DateTime.Now.AddDays(firstRunDays), DateTime.Now.AddDays(lastRunDays)))
            {
                at.Show();
                at.Find<Button>("btnContinue").PerformClick();
                Assert.Equal(expected, at.dlgRslt);
            }
        }

        [Fact]
        public void WrongKeyIsRefusedAndNothingStored()
        {
            // The ?. makes a missing key and a missing value both read as null, so they compare
            // equal.
            Func<object> stored = () => Registry.LocalMachine.OpenSubKey(StaticVariables.serialkeyPath)?.GetValue("actSystem");
            object before = stored();
            try
            {
                using (var at = new TorriTia.Activator(DateTime.Now, DateTime.Now))
                {
                    at.Show();
                    at.Find<TextBox>("txtKey").Text = "1";
                    // The single message text is the only sign of refusal; no window result is
                    // set.
                    Assert.Equal(new[] { "The activation key is not valid." }, TestHelpers.Dialogs(at.Find<Button>("btnActivate").PerformClick));
                    at.Close();
                    Assert.Equal(DialogResult.None, at.dlgRslt);
                }
                Assert.Equal(before, stored());
            }
            finally
            {
                // HKLM is written back only when the test changed it, and only to its earlier
                // state.
                if (!Equals(before, stored()))
                {
                    using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(StaticVariables.serialkeyPath))
                    {
                        // DeleteValue with false does not throw when the value is already gone.
                        if (before == null) rk.DeleteValue("actSystem", false); else rk.SetValue("actSystem", before);
                    }
                }
            }
        }
    }
}
