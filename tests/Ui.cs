using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActSystemUI;

namespace Tests
{
    /// <summary>
    /// Drives FormQVGA on the virtual screen: opens it as Program.Main does, finds its controls
    /// and answers its message boxes.
    /// </summary>
    internal static class Ui
    {
        public static FormQVGA Open()
        {
            FormQVGA form = new FormQVGA();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Opens the form, runs test on it, and closes it.
        /// </summary>
        public static void With(Action<FormQVGA> test)
        {
            FormQVGA form = Open();
            try
            {
                test(form);
            }
            finally
            {
                Close(form);
            }
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs action while a timer answers each message box that opens with the next button
        /// text of answers ("OK" when none is left); returns "caption: text" of each box.
        /// </summary>
        public static List<string> Answering(Action action, params string[] answers)
        {
            List<string> seen = new List<string>();
            Queue<string> left = new Queue<string>(answers);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    Button button = (box == null) ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == (left.Count > 0 ? left.Peek() : "OK"));
                    if (button == null)
                    {
                        return;
                    }
                    seen.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    if (left.Count > 0)
                    {
                        left.Dequeue();
                    }
                    button.PerformClick();
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>
        /// Closes the form, confirming the close when it asks.
        /// </summary>
        public static void Close(Form form)
        {
            if (form.IsDisposed == false)
            {
                Answering(form.Close, "OK");
            }
        }
    }
}
