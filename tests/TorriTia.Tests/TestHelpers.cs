using System;
using System.Linq;
using System.Windows.Forms;

namespace TorriTia.Tests
{
    static class TestHelpers
    {
        /// <summary>
        /// Runs the action (a click) on this thread and closes the message box it shows; returns
        /// that box's caption, null when none was shown.
        /// </summary>
        public static string CloseMessageBox(Action action)
        {
            string caption = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return caption;
        }

        /// <summary>A control of a form or user control by its designer name.</summary>
        public static T Find<T>(this Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
