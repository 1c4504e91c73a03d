using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Tests
{
    /// <summary>
    /// Drives the forms as a user would: the designer keeps their controls private, and the
    /// dialogs they open are modal.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Clicks a button, bringing its tab page to the front first.
        /// </summary>
        public static void Click(Button button)
        {
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            button.PerformClick();
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, and hands that dialog to handle while it is up.
        /// handle must close it. Returns false when no dialog came up. With which, only a dialog
        /// that it accepts is handed on.
        /// </summary>
        public static bool WithDialog(Action open, Action<Form> handle, Func<Form, bool> which = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            bool shown = false;
            using (Timer timer = new Timer())
            {
                timer.Interval = 20;
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>()
                        .FirstOrDefault(f => f.Modal && f.Visible && !before.Contains(f) && (which == null || which(f)));
                    if (dialog != null)
                    {
                        timer.Stop();
                        shown = true;
                        handle(dialog);
                    }
                };
                timer.Start();
                open();
            }
            return shown;
        }

        /// <summary>
        /// The text of the message box that open shows, closed with its button; null when none
        /// comes up. Any other dialog that open shows is left to open.
        /// </summary>
        public static string Message(Action open)
        {
            string text = null;
            WithDialog(open, box =>
            {
                // Mono's message box draws its text itself and keeps it in this field.
                text = Field<string>(box, "msgbox_text");
                Field<Button[]>(box, "buttons")[0].PerformClick();
            }, f => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null);
            return text;
        }
    }
}
