/*
 * Checks that starting the program a second time brings the window already running to the front,
 * and that the second process exits while the first keeps running. Xlib is called directly to ask
 * which top-level window is at a point near the running window's corner. A full-screen form first
 * covers that window, so a later raise can be seen. Both launches run the program under mono with
 * the same fresh registry folder, and Within polls each condition until it holds or time runs out.
 * The sys and vm extern aliases choose which referenced assembly's Process type is used at each
 * call.
 */
extern alias sys;
extern alias vm;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VM_100.Tests
{
    public class SingleInstanceTests
    {
        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern bool XTranslateCoordinates(IntPtr display, IntPtr from, IntPtr to, int x, int y, out int toX, out int toY, out IntPtr child);

        /// <summary>
        /// Opened once when the class loads; a null name makes Xlib use the display in the DISPLAY
        /// environment variable.
        /// </summary>
        private static readonly IntPtr Display = XOpenDisplay(IntPtr.Zero);

        // The window on top at the window's corner.
        private static IntPtr TopAt(IntPtr window)
        {
            int x, y;
            IntPtr top;
            // The point (1, 1) in the window's coordinates is mapped to the root window, and child
            // comes back as the root's child window that contains it, which is the one on top
            // there.
            XTranslateCoordinates(Display, window, XDefaultRootWindow(Display), 1, 1, out x, out y, out top);
            return top;
        }

        private static bool Within(int seconds, Func<bool> condition)
        {
            // Checks up to seconds × 10 times, with a 100 ms sleep between checks, then evaluates
            // once more; 30 gives about 30 s.
            for (int i = 0; i < seconds * 10 && !condition(); i++) Thread.Sleep(100);
            return condition();
        }

        // Starts the program as the README does, with a registry of its own.
        private static sys::System.Diagnostics.Process StartProgram(string registry)
        {
            // The working directory is the test output folder, where VM-100.exe is expected.
            ProcessStartInfo start = new ProcessStartInfo("mono", "VM-100.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            // MONO_IOMAP=all makes Mono ignore case in file paths and accept backslashes.
            // MONO_REGISTRY_PATH points its registry at the given folder, so both launches share
            // it and the user's own registry is not touched.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            return sys::System.Diagnostics.Process.Start(start);
        }

        [Fact]
        public void SecondStartRaisesTheRunningWindowAndQuits()
        {
            string registry = Path.Combine(Path.GetTempPath(), "vm100-single-" + Guid.NewGuid().ToString("N"));
            sys::System.Diagnostics.Process first = StartProgram(registry), second = null;
            try
            {
                // The test host is not the program: the first start is the one process of that name.
                IntPtr window = IntPtr.Zero;
                Assert.True(Within(30, delegate
                {
                    vm::System.Diagnostics.Process[] running = vm::System.Diagnostics.Process.GetProcessesByName("VM-100");
                    // Exactly one process of that name must exist; its MainWindowHandle stays zero
                    // until the window has been created.
                    window = running.Length == 1 ? running[0].MainWindowHandle : IntPtr.Zero;
                    return window != IntPtr.Zero;
                }));
                using (Form cover = new Form())
                {
                    cover.StartPosition = FormStartPosition.Manual;
                    cover.Bounds = Screen.PrimaryScreen.Bounds;
                    cover.Show();
                    // Events are pumped until the cover is what is on top at the program's window.
                    Assert.True(Within(10, delegate { Application.DoEvents(); return TopAt(window) != window; }));
                    second = StartProgram(registry);
                    // The second start must exit on its own within 30 s.
                    Assert.True(second.WaitForExit(30000));
                    // Within 5 s, the running window is back on top of the cover.
                    Assert.True(Within(5, delegate { return TopAt(window) == window; }));
                    Assert.False(first.HasExited);
                }
            }
            finally
            {
                // Both processes are killed if still running, even when an assertion failed.
                foreach (sys::System.Diagnostics.Process started in new[] { first, second })
                    if (started != null && !started.HasExited) started.Kill();
                if (Directory.Exists(registry)) Directory.Delete(registry, true);
            }
        }
    }
}
