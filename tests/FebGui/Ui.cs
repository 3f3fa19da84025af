using System;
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

        public static TControl Find<TControl>(Control parent, string name) where TControl : Control
        {
            return (TControl)parent.Controls.Find(name, true).Single();
        }
    }
}
