using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace TorriTia.Tests
{
    static class TestHelpers
    {
        static int depth;

        /// <summary>
        /// Runs the action (a click) on this thread while each modal window it opens is answered in
        /// turn: a message box is closed with Yes (OK for a plain one) and its text kept, any other
        /// window goes to the next handler, which must close it. Returns the message texts. A call
        /// made inside a handler answers the windows opened after it, until it returns.
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] handlers)
        {
            int level = ++depth;
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception error = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (level != depth)
                        return;
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToArray())
                    {
                        // Mono's message box keeps its text in this field.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(f));
                            f.DialogResult = DialogResult.Yes;
                            continue;
                        }
                        Action<Form> handler = next < handlers.Length ? handlers[next++] : w => { throw new InvalidOperationException("unexpected window " + w.Text); };
                        // Run from the message queue, not inside the tick, so a window the handler opens is answered too.
                        f.BeginInvoke((Action)(() =>
                        {
                            try { handler(f); }
                            catch (Exception ex) { error = error ?? ex; f.Close(); }
                        }));
                    }
                };
                timer.Start();
                try { action(); }
                finally { depth--; }
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            if (next != handlers.Length)
                throw new InvalidOperationException((handlers.Length - next) + " window(s) did not open");
            return texts;
        }

        /// <summary>Runs SQL on the test database, the arguments bound as @p0, @p1 and so on.</summary>
        public static DataTable Sql(string sql, params object[] args)
        {
            using (var cn = new SqlConnection(DbObjects.BOBase.ConnectionString))
            {
                var cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>A control of a form or user control by its designer name.</summary>
        public static T Find<T>(this Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks an enabled control as the user does (a picture box has no PerformClick).</summary>
        public static void Press(this Control control)
        {
            if (!control.Enabled)
                throw new InvalidOperationException(control.Name + " is disabled");
            control.Call("OnClick", EventArgs.Empty);
        }

        /// <summary>Calls a method of the object by name, public or not (a designer-wired handler).</summary>
        public static object Call(this object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// Saves an appSetting (null removes it) in this assembly's config file and has
        /// ConfigurationManager read the file again. Mono's RefreshSection does nothing, so its
        /// cached configuration is dropped as well.
        /// </summary>
        public static void SetAppSetting(string key, string value)
        {
            Configuration conf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            conf.AppSettings.Settings.Remove(key);
            if (value != null)
                conf.AppSettings.Settings.Add(key, value);
            conf.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }
    }
}
