using System;
using System.Reflection;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's UI thread. From another thread it is posted, or, with
        /// wait set, run before this call returns.
        /// </summary>
        public static void SafeInvoke(this Control control, Action action, bool wait = false)
        {
            if (control.InvokeRequired)
            {
                if (wait)
                    control.Invoke(action);
                else
                    control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Sets the protected DoubleBuffered property, which stops large grids from flickering.
        /// </summary>
        public static void DoubleBuffered(this Control control, bool enable)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, enable, null);
        }
    }
}
