using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VM_100.Tests
{
    /// <summary>Drives the program's forms as a user would.</summary>
    internal static class Ui
    {
        /// <summary>A new database: the build-made template copied into the folder, opened.</summary>
        public static CData NewDatabase(string folder)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, CUtility.INITIALDBFILE);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CUtility.DBFILENAME), path);
            CData data = new CData(path);
            data.ConnectDB();
            return data;
        }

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

        /// <summary>Clicks the menu item of that name, in whichever menu of the form's menu bar holds it.</summary>
        public static void Menu(Form form, string item)
        {
            foreach (ToolStripMenuItem menu in form.Controls.OfType<MenuStrip>().First().Items)
                if (menu.DropDownItems.ContainsKey(item))
                {
                    menu.DropDownItems[item].PerformClick();
                    return;
                }
        }

        public static void ClickText(Form dialog, string text)
        {
            foreach (Control control in dialog.Controls)
                if (control is Button && control.Text == text)
                    ((Button)control).PerformClick();
        }

        /// <summary>Closes, every so many milliseconds, the dialogs that nobody answered, so that a
        /// failing test ends instead of hanging.</summary>
        public static Timer DialogGuard(int interval)
        {
            Timer guard = new Timer();
            guard.Interval = interval;
            guard.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    dialog.Close();
            };
            guard.Start();
            return guard;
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
