/*
 * Ports an Access .mdb database, opened with its .mdw workgroup file, into an .accdb file through
 * AccdbPorter, and switches the installation's configured database type between MDB and ACCDB. The
 * constructor prefills the paths from AccdbPorter.DatabasePath when the default files exist, and
 * the browse buttons overwrite them. Porting and the switch run on background tasks. Their
 * progress reaches the list box through Log, which marshals onto the UI thread via SafeInvoke, and
 * their faults go to HandleTaskExceptions. RefreshStatusControls re-reads DbType and
 * InstallationType after each switch, so only the applicable switch button stays enabled.
 */
using System;
using System.Windows.Forms;
using SolmeRa.Custom;
using SolmeRa.DbUtils.Helpers;
using FebToSql;
using FebGui.WinForms;

namespace IxdeDex.SuperAdmin
{
    public partial class PortToAccdbFrm : Form
    {
        /// <summary>
        /// One porter shared by every handler. Its StatusChanged handler is attached once in the
        /// constructor, so each Port call, from either button, logs to the same list box.
        /// </summary>
        readonly AccdbPorter AccdbPorter;

        public PortToAccdbFrm()
        {
            InitializeComponent();

            AccdbPorter = new AccdbPorter();

            // The mdw and accdb defaults are looked up only when the default mdb exists; otherwise
            // all three boxes stay empty.
            if (System.IO.File.Exists(AccdbPorter.DatabasePath + @"FebDok-USERreg.mdb"))
            {
                txtMdbPath.Text = AccdbPorter.DatabasePath + @"FebDok-USERreg.mdb";

                if (System.IO.File.Exists(AccdbPorter.DatabasePath + @"Febdok.mdw"))
                    txtMdwPath.Text = AccdbPorter.DatabasePath + @"Febdok.mdw";

                if (System.IO.File.Exists(AccdbPorter.DatabasePath + @"FebDok-USERreg.accdb"))
                    txtAccdbPath.Text = AccdbPorter.DatabasePath + @"FebDok-USERreg.accdb";
            }

            // StatusChanged can fire from a background task, which is why logging goes through Log
            // rather than touching lbLog directly. Status args of any other type produce no log
            // line.
            AccdbPorter.StatusChanged += (sender, args) =>
                                             {
                                                 if (args is TablePortStatusArgs)
                                                 {
                                                     var a = args as TablePortStatusArgs;
                                                     Log(string.Format("Ported [{0}] ({1}/{2})", a.TableName,
                                                         a.PortedNumberOfTables, a.TotalNumberOfTables));
                                                 }
                                                 else if (args is DatabasePortStatusArgs)
                                                 {
                                                     var a = args as DatabasePortStatusArgs;
                                                     Log(string.Format("{0}", a.Type));
                                                 }
                                             };

            Log("Database directory: " + AccdbPorter.DatabasePath);

            RefreshStatusControls();
        }

        private void Log(string message)
        {
            this.lbLog.SafeInvoke(() =>
            {
                lbLog.Items.Add(message);
                // Setting TopIndex to the last index scrolls the newest entry into view; with 3
                // items, TopIndex becomes 2.
                lbLog.TopIndex = lbLog.Items.Count - 1;
            }, true);
        }

        private void btnMdbBrowse_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = @"access files| *.mdb" };
            
            if (dialog.ShowDialog() != DialogResult.OK) return;
            
            txtMdbPath.Text = dialog.FileName;
            
            // The sibling .accdb and the FebDok.mdw in the same folder are filled in only when
            // those files exist; otherwise the boxes keep whatever they held before.
            if (System.IO.File.Exists(dialog.FileName.Replace(".mdb", ".accdb")))
                txtAccdbPath.Text = dialog.FileName.Replace(".mdb", ".accdb");

            if (System.IO.File.Exists(System.IO.Directory.GetParent(dialog.FileName) + @"\FebDok.mdw"))
                txtMdwPath.Text = System.IO.Directory.GetParent(dialog.FileName) + @"\FebDok.mdw";
        }

        private void btnMdwBrowse_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog {Filter = @"workgroup files| *.mdw"};
            if (dialog.ShowDialog() == DialogResult.OK)
                txtMdwPath.Text = dialog.FileName;
        }

        private void btnAccdbBrowse_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = @"access files| *.accdb" };
            if (dialog.ShowDialog() == DialogResult.OK)
                txtAccdbPath.Text = dialog.FileName;
        }

        private void btnPort_Click(object sender, EventArgs e)
        {
            // Connection strings are built on the UI thread before the task starts, so the task
            // never reads the text boxes, and edits made during a port do not affect it.
            var mdbConnectionString = ConnectionStrings.GetMdbConnectionString(txtMdbPath.Text, txtMdwPath.Text);
            var accdbConnectionString = ConnectionStrings.GetAccdbConnectionString(txtAccdbPath.Text);

            var task = new System.Threading.Tasks.Task(() =>
            {
                AccdbPorter.Port(mdbConnectionString, accdbConnectionString);
            });

            // With OnlyOnFaulted the continuation runs only when Port throws. It runs off the UI
            // thread, which is why HandleTaskExceptions logs through SafeInvoke.
            task.ContinueWith(HandleTaskExceptions, 
                            System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);

            task.Start();          
        }

        private void btnSwitchFebdokToAccdb_Click(object sender, EventArgs e)
        {
            var task = new System.Threading.Tasks.Task(() =>
            {
                Log("attempting to switch to accdb...");

                string accdbTbPath = AccdbPorter.DatabasePath + @"FebDok-USERreg.accdb";

                // For non-Asp installations the target is overwritten with a fresh copy of the
                // template under Extra\Database. For Asp the target must already exist, and
                // throwing here ends the task before any port or any change to DbType.
                if (AccdbPorter.InstallationType != InstallationType.Asp)
                    System.IO.File.Copy(FebSqlConfig.DbDirectory + @"Extra\Database\FebDok-USERreg.accdb", accdbTbPath, true);
                else if (!System.IO.File.Exists(accdbTbPath))
                    throw new HarryPorterException(HarryPorterExceptionType.InconsistentFile, "missing target file - '" + accdbTbPath + "'");

                var mdbTbPath = AccdbPorter.DatabasePath + @"FebDok-USERreg.mdb";
                var mdwPath = AccdbPorter.DatabasePath + @"FebDok.mdw";

                var mdbConnectionString = ConnectionStrings.GetMdbConnectionString(mdbTbPath, mdwPath);
                var accdbConnectionString = ConnectionStrings.GetAccdbConnectionString(accdbTbPath);

                Log("source: " + mdbTbPath);
                Log("target: " + accdbTbPath);

                AccdbPorter.Port(mdbConnectionString, accdbConnectionString);
                
                Log("...done porting");

                // Asp installations also port every configured department. The same configured
                // path gives the mdb source by replacing .accdb and the accdb target by replacing
                // .mdb, so either extension in config works. Each target is first overwritten with
                // the template, and the main FebDok.mdw is reused for every department.
                if (AccdbPorter.InstallationType == InstallationType.Asp)
                {
                    foreach (var departmentName in FebSqlConfig.Departments.Keys)
                    {
                        mdbTbPath = FebSqlConfig.Departments[departmentName].Replace(".accdb", ".mdb");
                        accdbTbPath = FebSqlConfig.Departments[departmentName].Replace(".mdb", ".accdb");

                        System.IO.File.Copy(FebSqlConfig.DbDirectory + @"Extra\Database\FebDok-USERreg.accdb", accdbTbPath, true);

                        mdbConnectionString = ConnectionStrings.GetMdbConnectionString(mdbTbPath, mdwPath);
                        accdbConnectionString = ConnectionStrings.GetAccdbConnectionString(accdbTbPath);

                        Log("source: " + mdbTbPath);
                        Log("target: " + accdbTbPath);

                        AccdbPorter.Port(mdbConnectionString, accdbConnectionString);

                        Log("...done porting");
                    }
                }

                Log("switching registry...");
                // DbType is set only after every port above has finished without throwing; any
                // earlier exception leaves it unchanged.
                AccdbPorter.DbType = DbType.ACCDB;

                Log("... done");

                Log("(restart for the changes to take effect)");
                // Called from the worker thread, so it relies on the SafeInvoke inside
                // RefreshStatusControls.
                RefreshStatusControls();
            });

            task.ContinueWith(HandleTaskExceptions,
                            System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);

            task.Start();
        }

        private void btnBackToMdb_Click(object sender, EventArgs e)
        {
            Log("attempting to switch to mdb...");

            // Leaving SQL also deletes the file at FebSqlConfig.InformationTxtPath when it exists;
            // leaving ACCDB only changes DbType. This handler runs synchronously on the UI thread,
            // so its exceptions do not go through HandleTaskExceptions.
            if (AccdbPorter.DbType == DbType.SQL && System.IO.File.Exists(FebSqlConfig.InformationTxtPath))
                System.IO.File.Delete(FebSqlConfig.InformationTxtPath);

            AccdbPorter.DbType = DbType.MDB;

            Log("... done");

            Log("(restart for the changes to take effect)");
            RefreshStatusControls();
        }

        private void RefreshStatusControls()
        {
            this.SafeInvoke(() =>
            {
                // Back to MDB is enabled for ACCDB or SQL and the switch for MDB only, so any
                // other DbType disables both buttons.
                btnBackToMdb.Enabled = AccdbPorter.DbType == DbType.ACCDB || AccdbPorter.DbType == DbType.SQL;
                btnSwitchFebdokToAccdb.Enabled = AccdbPorter.DbType == DbType.MDB;

                txtInstallationType.Text = string.Format("{0}; {1}", AccdbPorter.InstallationType, AccdbPorter.DbType);
            }, true);
        }

        /// <summary>
        /// Runs only when the task faulted, so task.Exception is never null here. Only the two
        /// known HarryPorterException types get a specific message; everything else is logged
        /// with its own message.
        /// </summary>
        private void HandleTaskExceptions(System.Threading.Tasks.Task task)
        {
            if (task.Exception.InnerException is HarryPorterException)
            {
                var ex = task.Exception.InnerException as HarryPorterException;

                switch (ex.Type)
                {
                    case HarryPorterExceptionType.InconsistentFile:
                        Log(ex.Message);
                        return;
                    case HarryPorterExceptionType.FailedOpeningDatabase:
                        Log("Corrupt database file or missing AccessDatabaseEngine: '" + ex.Message + "'");
                        return;
                }
            }

            // Also reached for HarryPorterException types that the switch does not match.
            Log("Error: " + task.Exception.InnerException.Message);
        }
    }
}
