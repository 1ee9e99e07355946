using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Obtetix.Tests
{
    /// <summary>
    /// Runs a job that opens modal screens. While it runs, each form that opens is handed once to
    /// the handler given for its type, on the screen's own thread; message boxes are answered with
    /// Reply and their texts kept in Messages. A form with no handler is closed and named in
    /// Unexpected, and everything still open after a minute is closed.
    /// </summary>
    public class ScreenDriver
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();
        public DialogResult Reply = DialogResult.Yes;
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>
        /// Drives each screen of type T that opens. Mono does not tick a timer again while its tick
        /// runs, so the handler runs just after the tick, where further modal screens are answered.
        /// A handler that throws closes the screen and is listed in Unexpected.
        /// </summary>
        public ScreenDriver On<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = form => form.BeginInvoke((Action)(() =>
            {
                try
                {
                    handler((T)form);
                }
                catch (Exception e)
                {
                    Unexpected.Add(typeof(T).Name + " failed: " + e);
                    form.Close();
                }
            }));
            return this;
        }

        public void Run(Action job)
        {
            DateTime deadline = DateTime.Now.AddMinutes(1);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var open = new List<Form>();
                foreach (Form form in Application.OpenForms)
                    open.Add(form);
                foreach (Form form in open)
                {
                    if (DateTime.Now > deadline)
                        form.Close();
                    if (!seen.Add(form))
                        continue;
                    Action<Form> handler;
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        Messages.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.DialogResult = Reply;
                    }
                    else if (handlers.TryGetValue(form.GetType(), out handler))
                        handler(form);
                    else
                    {
                        Unexpected.Add(form.GetType().Name + ": " + Text(form));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// All texts shown on a form, for messages and checks.
        /// </summary>
        public static string Text(Control control)
        {
            string text = control.Text;
            foreach (Control child in control.Controls)
                text += " | " + Text(child);
            return text;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Clicks a menu item or button the way the user does.
        /// </summary>
        public static void Click(object owner, string name)
        {
            object item = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
            if (item is MenuItem)
                ((MenuItem)item).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty });
        }
    }
}
