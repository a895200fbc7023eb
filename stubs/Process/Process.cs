// Stand-in for System.Diagnostics.Process, compiled into the program's assembly so that it hides
// the framework's Process there (warning CS0436): under Mono every other managed process is named
// after the runtime (mono-sgen), so a second start would not find the first, and MainWindowHandle
// is always zero. Processes are read from /proc; the native half (ProcessWindow.c) finds their
// windows and keeps to the processes on this X display, which stands for the Windows session
// (other displays' users run their own copies). Only the members the program calls.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace System.Diagnostics
{
    internal class Process
    {
        [DllImport("processwindow")]
        private static extern IntPtr ProcessMainWindow(int pid);
        [DllImport("processwindow")]
        private static extern int ProcessOnDisplay(int pid);

        private int m_Id;

        private Process(int id)
        {
            m_Id = id;
        }

        /// <summary>The X window of the process's main window (its topmost mapped top-level window); zero when it shows none.</summary>
        public IntPtr MainWindowHandle
        {
            get { return ProcessMainWindow(m_Id); }
        }

        /// <summary>
        /// The processes on this display, the current one included, whose executable has the name
        /// (without extension), or for Mono whose managed program (its first argument that is not
        /// an option) has it.
        /// </summary>
        public static Process[] GetProcessesByName(string processName)
        {
            List<Process> processes = new List<Process>();
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                int id;
                string[] args;
                if (!int.TryParse(Path.GetFileName(folder), out id))
                {
                    continue;
                }
                try
                {
                    args = File.ReadAllText(folder + "/cmdline").Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (IOException)
                {
                    continue; // ended meanwhile
                }
                string name = args.Length > 0 ? Path.GetFileNameWithoutExtension(args[0]) : "";
                string program = null;
                for (int i = 1; i < args.Length && program == null && (name == "mono" || name.StartsWith("mono-")); i++)
                {
                    if (!args[i].StartsWith("-"))
                    {
                        program = Path.GetFileNameWithoutExtension(args[i]);
                    }
                }
                if ((string.Equals(name, processName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(program, processName, StringComparison.OrdinalIgnoreCase)) && ProcessOnDisplay(id) != 0)
                {
                    processes.Add(new Process(id));
                }
            }
            return processes.ToArray();
        }

        /// <summary>Opens the document or web address (hands on to the framework's Process.Start).</summary>
        public static void Start(string fileName)
        {
            try
            {
                typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process")
                    .GetMethod("Start", new Type[] { typeof(string) }).Invoke(null, new object[] { fileName });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
