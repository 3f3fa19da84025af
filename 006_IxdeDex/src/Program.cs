/*
 * Starts the application only when no other instance already holds the single-instance lock named
 * after this assembly, then shows the main form with the command-line arguments.
 */
using System;
using System.Windows.Forms;
using SingleInstanceApplication;
using System.Reflection;

namespace IxdeDex
{
    static class Program
    {
        /// <summary>
        /// Public static so the running form is reachable through Program; it stays null until Main
        /// creates it.
        /// </summary>
        public static FebDokFrm _FebDokFrm;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Kept alive by using until Application.Run returns.
            using (var hMutex = new ApplicationInstanceManager())
            {
                // A false result ends Main before any window is created.
                if (!hMutex.CreateSingleInstance(Assembly.GetExecutingAssembly().GetName().Name ))
                    return;

                Application.EnableVisualStyles();
                // Must run before the first window is created, or WinForms throws.
                Application.SetCompatibleTextRenderingDefault(false);
                _FebDokFrm = new FebDokFrm();
                // Runs before Application.Run, so the form has its arguments before the message
                // loop starts.
                _FebDokFrm.SetArguments(args, 0);
                Application.Run(_FebDokFrm);
            }
        }
    }
}
