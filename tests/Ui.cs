/*
 * Test helpers that open MainForm and reach its private fields and handlers by reflection. They
 * read item texts and message box text, create empty temp folders and answer dialogs from a timer.
 * The assembly attribute turns off parallel tests, because Answer scans every open form and one
 * test changes PATH, so tests running side by side could take each other's dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SDConfig_Builder.Tests
{
    static class Ui
    {
        /// <summary>
        /// Only private or protected instance members match. A public or misspelt name makes
        /// GetField or GetMethod return null, and the next call then throws NullReferenceException.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        public static MainForm Show()
        {
            MainForm form = new MainForm();
            // The form is shown modelessly, so its controls exist and events run. The caller owns
            // it and disposes it.
            form.Show();
            return form;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Flags).GetValue(target);
        }

        public static void Call(object target, string method, params object[] args)
        {
            // With no arguments, it passes two nulls to fill the (sender, e) parameters of an
            // event handler. Methods such as LoadFilesInDirectory get the arguments given instead.
            target.GetType().GetMethod(method, Flags).Invoke(target, args.Length > 0 ? args : new object[] { null, null });
        }

        public static string[] Texts(ListView lv)
        {
            List<string> texts = new List<string>();
            foreach (ListViewItem item in lv.Items)
                texts.Add(item.Text);
            return texts.ToArray();
        }

        public static string MessageText(Form box)
        {
            // Reads the private msgbox_text field of the message box form, so this works only with
            // a message box type that has that field.
            return (string)box.GetType().GetField("msgbox_text", Flags).GetValue(box);
        }

        public static string NewFolder()
        {
            // Format "N" gives 32 hex digits with no hyphens, so each call gets a new folder under
            // the temp path.
            string dir = Path.Combine(Path.GetTempPath(), "sdconfig-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The dialog must have an AcceptButton that is a Button, or the cast fails.
        /// </summary>
        public static void Accept(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        // Runs the action while a timer answers each new dialog in turn, as a user would; a dialog
        // with no answer left is closed. Returns the dialogs that came.
        public static List<Form> Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            // Forms already open before the action, such as the main form, are recorded so the
            // timer never answers them.
            List<Form> before = new List<Form>();
            foreach (Form f in Application.OpenForms)
                before.Add(f);
            List<Form> came = new List<Form>();
            // This is the Windows Forms timer, so Tick runs on the UI thread, and only while the
            // action pumps messages, for example inside a modal ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Forms already handled and forms that are still hidden are skipped, so each
                    // dialog is answered once and only after it is shown.
                    if (before.Contains(f) || came.Contains(f) || !f.Visible)
                        continue;
                    came.Add(f);
                    if (queue.Count > 0)
                        queue.Dequeue()(f);
                    else
                        f.Close();
                    // Only one form is handled per tick, so dialogs are matched to answers one at
                    // a time in the order they appear.
                    break;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped even if the action throws, so no late Tick can act on the
                // next test's forms.
                timer.Stop();
                timer.Dispose();
            }
            return came;
        }
    }
}
