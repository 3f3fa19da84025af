using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests.FebGui
{
    /// <summary>
    /// Drives a modal dialog from inside its message loop: the step runs every 100 ms against the
    /// open form of type T until it returns true.
    /// </summary>
    internal static class Ui
    {
        public static Timer Drive<T>(Func<T, bool> step) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null && step(form))
                    timer.Stop();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Runs the job with a stand-in xdg-open first on the PATH and returns the address the
        /// program hands it (null if none within ten seconds).
        /// </summary>
        public static string XdgOpenArgument(Action job)
        {
            string dir = Path.Combine(Path.GetTempPath(), "xdg-" + Guid.NewGuid().ToString("N")), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(dir);
            string xdgOpen = Path.Combine(dir, "xdg-open"), handed = xdgOpen + ".arg";
            File.WriteAllText(xdgOpen, "#!/bin/sh\nprintf %s \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.arg\"\n");
            Process.Start("chmod", "+x " + xdgOpen).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                job();
                for (DateTime deadline = DateTime.Now.AddSeconds(10); !File.Exists(handed) && DateTime.Now < deadline;)
                    System.Threading.Thread.Sleep(50);
                return File.Exists(handed) ? File.ReadAllText(handed) : null;
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        public static TControl Find<TControl>(Control parent, string name) where TControl : Control
        {
            return (TControl)parent.Controls.Find(name, true).Single();
        }
    }
}
