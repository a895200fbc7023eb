using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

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

        /// <summary>Stores the database path where the start screen stores it (CRegistry.DatabasePath).</summary>
        public static void StoreDatabasePath(string path)
        {
            CRegistry.WriteRegistryKey(Microsoft.Win32.Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\", CUtility.DATABASE, CUtility.DATABASENAME, path, true);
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

        /// <summary>Closes the dialogs that nobody answered, open for a whole interval of so many
        /// milliseconds, so that the test goes on instead of hanging, and fails it when disposed
        /// if it closed any.</summary>
        public sealed class DialogGuard : IDisposable
        {
            private readonly Timer m_Timer = new Timer();
            private readonly List<string> m_Closed = new List<string>();
            private Form[] m_Open = new Form[0];

            public DialogGuard(int interval)
            {
                m_Timer.Interval = interval;
                m_Timer.Tick += delegate
                {
                    Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray();
                    foreach (Form dialog in open.Intersect(m_Open))
                    {
                        m_Closed.Add(dialog.GetType().Name + " \"" + dialog.Text + "\"");
                        dialog.Close();
                    }
                    m_Open = open;
                };
                m_Timer.Start();
            }

            public void Dispose()
            {
                m_Timer.Dispose();
                Assert.True(m_Closed.Count == 0, "Dialogs nobody answered: " + string.Join(", ", m_Closed));
            }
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
