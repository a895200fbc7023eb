using System;
using System.Linq;
using System.Windows.Forms;

namespace VM_100.Tests
{
    /// <summary>Drives the program's forms as a user would.</summary>
    internal static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Answers the next dialog that opens (a form or a message box) while a click runs.</summary>
        public static void Answer(Action<Form> answer)
        {
            int open = Application.OpenForms.Count;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (Application.OpenForms.Count > open)
                {
                    timer.Stop();
                    answer(Application.OpenForms[Application.OpenForms.Count - 1]);
                }
            };
            timer.Start();
        }

        public static void ClickText(Form dialog, string text)
        {
            foreach (Control control in dialog.Controls)
                if (control is Button && control.Text == text)
                    ((Button)control).PerformClick();
        }

        /// <summary>Answers every message box shown while it lives, and counts them.</summary>
        public sealed class MessageBoxAnswer : IDisposable
        {
            private readonly Timer m_Timer = new Timer();
            public int Count;

            public MessageBoxAnswer(DialogResult answer)
            {
                m_Timer.Interval = 50;
                m_Timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (box != null) { Count++; box.DialogResult = answer; }
                };
                m_Timer.Start();
            }

            public void Dispose() { m_Timer.Dispose(); }
        }
    }
}
