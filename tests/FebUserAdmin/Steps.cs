using System;
using System.Windows.Forms;
using Tests.FebGui;

namespace Tests.FebUserAdmin
{
    /// <summary>
    /// Plays steps on the window of type T that show opens modally: one step a tick of its
    /// message loop, not again while a step's own message box is open. A failing step closes the
    /// window and is thrown when show returns.
    /// </summary>
    internal static class Steps
    {
        public static void Play<T>(Action show, params Action<T>[] steps) where T : Form
        {
            int next = 0;
            bool busy = false;
            Exception failure = null;
            Ui.Drive<T>(form =>
            {
                if (busy)
                    return false;
                busy = true;
                try
                {
                    steps[next++](form);
                }
                catch (Exception e)
                {
                    failure = e;
                    next = steps.Length;
                    form.Close();
                }
                finally
                {
                    busy = false;
                }
                return next >= steps.Length;
            });
            show();
            if (failure != null)
                throw new Exception("step failed", failure);
        }
    }
}
