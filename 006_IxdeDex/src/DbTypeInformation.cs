using System;
using Microsoft.Win32;
using System.IO;
using FebUtil.Operations;
using FebUtil.DbInterface;
using SolmeRa.DbUtils.Helpers;
using SolmeRa;
using FebToSql;
using System.Windows.Forms;
using System.Threading.Tasks;
using SolmeRa.Custom;
using FebGui.WinForms;
using System.Collections.Generic;

namespace IxdeDex
{
    /// <summary>
    /// This class reads and writes Db-Type information from registry to disk and vice versa.
    /// Created 2012-04-27
    /// </summary>
    public class DbTypeInformation
    {
        /// <summary>
        /// This method will sync db type information between registry and text file.
        /// The registry should be updated if the text files has been changed.
        /// 
        /// This method should be executed at program start.
        /// Created 2012-04-27
        /// </summary>
        public static void SyncDbTypeInformation(bool global = false)
        {
            // Nothing to sync when the Febdok machine key cannot be opened.
            if (FebDokKeys.KeyFebDokLocalMachine == null) return;

            string regKey_ProgramPath = "ProgramPath";
            string regKey_DbType = "DatabaseType";
            string regKey_SqlDataSource = "SqlDataSource";
            string regKey_TorletraDb = "TorletraDb";
            // The Global variants only rename program path, database type and SQL source; the
            // TorletraDb value name is shared.
            if (global)
            {
                regKey_ProgramPath += "Global";
                regKey_DbType += "Global";
                regKey_SqlDataSource += "Global";
            }

            string programPath = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue(regKey_ProgramPath, "");
            // Without a program path there is no location for SqlInformation.txt, so neither sync
            // nor porting runs.
            if (String.IsNullOrWhiteSpace(programPath)) return;

            // The text file decides SQL mode; porting is only considered when no such file exists.
            if (SyncDbTypeSql(programPath, regKey_DbType, regKey_SqlDataSource, regKey_TorletraDb))
                return;

            SwitchToAccdb(regKey_DbType, regKey_TorletraDb);
        }

        private static void SwitchToAccdb(string regKey_DbType, string regKey_TorletraDb)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Febdok", true);
            if (key == null) return;

            string reg_DbType = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue(regKey_DbType);

            // Porting runs only while the registry still says MDB, so after a successful port
            // (type set to ACCDB) it is not offered again.
            if (string.IsNullOrEmpty(reg_DbType) || reg_DbType.ToUpper() != "MDB") return;

            string userRegAccdbPath_PrePort = FebSqlConfig.DbDirectory + "FebDok-USERreg-empty.accdb";
            string userRegAccdbPath = FebSqlConfig.DbDirectory + "FebDok-USERreg.accdb";
            string torletraRegMdbPath = FebSqlConfig.DbDirectory + "FebDok-NELFOreg.mdb";
            string torletraRegAccdbPath = FebSqlConfig.DbDirectory + "FebDok-NELFOreg.accdb";

            string userRegMdbPath = FebSqlConfig.DbDirectory + "FebDok-USERreg.mdb";
            string userRegMdbPath_PostPort = FebSqlConfig.DbDirectory + "FebDok-USERreg-pre61.mdb";

            // All three files must be present: the empty accdb template, the old user database and
            // the new Torletra accdb.
            if (!File.Exists(userRegAccdbPath_PrePort) ||
                !File.Exists(userRegMdbPath) ||
                !File.Exists(torletraRegAccdbPath)) return;

            DialogResult result =
                MessageBox.Show("FebDok changes it's database format to accdb. Porting your database will take less than a minute. Ready to port now?", "porting mdb to accdb", MessageBoxButtons.OKCancel);

            if (result != DialogResult.OK) return;

            PassiveProgress progressDlg = new PassiveProgress("porting mdb to accdb");
            bool portingCanceled = false;
            progressDlg.OnCancel = () => { portingCanceled = true; };

            try
            {
                Task portTask = new Task(() =>
                {
                    // File.Copy fails if the target exists, so any earlier copy is removed before
                    // the template is copied in; the template stays for a later try.
                    if (File.Exists(userRegAccdbPath))
                        File.Delete(userRegAccdbPath);

                    File.Copy(userRegAccdbPath_PrePort, userRegAccdbPath);

                    progressDlg.Progress = 1;

                    string mdbUserRegConnStr = ConnectionStrings.GetMdbConnectionString(userRegMdbPath, FebSqlConfig.MdwPath);
                    string accdbUserRegConnStr = ConnectionStrings.GetAccdbConnectionString(userRegAccdbPath);

                    // The mdb schema is brought up to the current version before its tables are
                    // copied across.
                    IReg userReg = new UserReg(mdbUserRegConnStr, false);
                    userReg.UpdateDatabaseVersion();

                    progressDlg.Progress = 5;

                    var accessPorter = new SuperAdmin.AccdbPorter();
                    accessPorter.StatusChanged += (sender, args) =>
                        {
                            // Cancelling takes effect at the next status event by throwing out of
                            // the porter.
                            if (portingCanceled)
                                throw new OperationCanceledException("operation canceled by user");

                            if (args is TablePortStatusArgs)
                            {
                                TablePortStatusArgs tablePortStatusArgs = args as TablePortStatusArgs;

                                // Table progress fills 7 to 97; for example 4 of 10 tables gives 7
                                // + 90 * 4 / 10 = 43. Integer division keeps it whole.
                                progressDlg.Progress = 7 + 90 * tablePortStatusArgs.PortedNumberOfTables / tablePortStatusArgs.TotalNumberOfTables;
                            }
                            else if (args is DatabasePortStatusArgs)
                            {
                                // Database-level events map to fixed low percentages; DoneError
                                // jumps to 99.
                                Dictionary<TablePortStateEvent, int> actions = new Dictionary<TablePortStateEvent, int>
                                {
                                    { TablePortStateEvent.CreatingNewDatabase, 1 },
                                    { TablePortStateEvent.ReadingSourceTableStructure, 2 },
                                    { TablePortStateEvent.CreatingTargetTables, 3 },
                                    { TablePortStateEvent.FillingTargetTable, 5 },
                                    { TablePortStateEvent.Done, 99 }
                                };

                                DatabasePortStatusArgs dbPortStatus = args as DatabasePortStatusArgs;

                                if (actions.ContainsKey(dbPortStatus.Type))
                                    progressDlg.Progress = actions[dbPortStatus.Type];
                            }
                        };
                    accessPorter.Port(mdbUserRegConnStr, accdbUserRegConnStr);

                    IReg accdbUserReg = new UserReg(accdbUserRegConnStr, false);
                    accdbUserReg.CompactAndRepair();

                    progressDlg.Progress = 99;

                    // The old mdb is kept under the pre61 name instead of being deleted, replacing
                    // any earlier backup.
                    if (File.Exists(userRegMdbPath_PostPort))
                        File.Delete(userRegMdbPath_PostPort);

                    File.Move(userRegMdbPath, userRegMdbPath_PostPort);

                    if (File.Exists(torletraRegMdbPath))
                        File.Delete(torletraRegMdbPath);

                    // The registry switches to ACCDB only after every file step succeeded, so a
                    // failure leaves the type as MDB.
                    FebDokKeys.KeyFebDokLocalMachine.SetValue(regKey_DbType, "ACCDB");
                    FebDokKeys.KeyFebDokLocalMachine.SetValue(regKey_TorletraDb, torletraRegAccdbPath);

                    // Closing goes through SafeInvoke because this runs on a worker thread while
                    // the dialog owns the UI thread.
                    progressDlg.SafeInvoke(() => { progressDlg.Close(); }, true);
                });

                // A failure closes the dialog and is rethrown on the calling thread once
                // ShowDialog returns, so the catch blocks below handle it.
                Exception portError = null;
                portTask.ContinueWith(t =>
                {
                    portError = t.Exception.InnerException;
                    progressDlg.SafeInvoke(() => { progressDlg.Close(); }, true);
                }, TaskContinuationOptions.OnlyOnFaulted);

                portTask.Start();
                // Blocks until the worker closes the dialog or the user dismisses it.
                progressDlg.ShowDialog();
                if (portError != null)
                    throw portError;
            }
            catch (OperationCanceledException)
            {
            }
            catch (HarryPorterException ex)
            {
                // Maps known porter failure types to readable messages; other types fall back to
                // the generic text below.
                Dictionary<HarryPorterExceptionType, string> messages = new Dictionary<HarryPorterExceptionType, string>
                {
                    { HarryPorterExceptionType.AccessDbHarry, "Corrupt access file or missing AccessDatabaseEngine: '" + ex.Message + "'" },
                    { HarryPorterExceptionType.UnknownDbPath, "Couldn't find file: '" + ex.Message + "'" },
                    { HarryPorterExceptionType.PortingNotAllowed, ex.Message },
                    { HarryPorterExceptionType.UserHasNoPermission, "Access user does not have permission to read MSysObjects" }
                };

                if (messages.ContainsKey(ex.Type))
                    MessageBox.Show(messages[ex.Type]);
                else
                    MessageBox.Show(string.Format("Unknown exception: {0}; {1}", ex.Type, ex.Message));

                progressDlg.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Unknown exception: {0}; {1}", ex, ex.Message));
                progressDlg.Close();
            }
        }

        /// <summary>
        /// This method will sync SQL information between the registry and text-file.
        /// 
        /// Created 2012-04-29
        /// </summary>
        /// <param name="programPath">the FebDok programpath.</param>
        /// <param name="regKey_DbType">The name of the registry-db-type entry.</param>
        /// <param name="regKey_SqlDataSource">The name of the sql-datasource entry.</param>
        /// <returns>true if the text file did exist and parsing is handled, false if normal mode should be run.</returns>
        private static bool SyncDbTypeSql(string programPath, string regKey_DbType, string regKey_SqlDataSource, string regKey_TorletraDb)
        {
            // Null when the key cannot be opened for writing, in which case registry updates are
            // skipped but the result is still reported.
            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Febdok", true);
            string filePath = programPath + "SqlInformation.txt";

            if (!File.Exists(filePath))
            {
                if (key != null)
                {
                    // Without the text file, a leftover SQL setting is reset to the file type of
                    // the stored Torletra path, for example "x.accdb" gives "ACCDB", or to MDB when
                    // no path is stored.
                    if ((string)FebDokKeys.KeyFebDokLocalMachine.GetValue(regKey_DbType, "") == "SQL")
                    {
                        try
                        {
                            var torletraDbPath = (string)key.GetValue(regKey_TorletraDb);
                            var type = string.IsNullOrEmpty(torletraDbPath) ? "MDB" : torletraDbPath.Substring(torletraDbPath.LastIndexOf('.') + 1).ToUpper();
                            key.SetValue(regKey_DbType, type, RegistryValueKind.String);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                return false;
            }

            string reg_DbType = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue(regKey_DbType, "");

            if (!String.IsNullOrWhiteSpace(reg_DbType) && reg_DbType == "SQL")
            {
                string reg_SqlDataSource = File.ReadAllText(filePath);
                // An empty file in SQL mode counts as handled and the registry is left untouched.
                if (string.IsNullOrEmpty(reg_SqlDataSource)) 
                    return true;

                // The file holds the data source encrypted; the registry holds it in plain text,
                // so they are compared after decryption.
                reg_SqlDataSource = StringEncrypt.Decrypt(reg_SqlDataSource);
                string db_SqlDataSource = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue(regKey_SqlDataSource, "");

                // if the reg and the .txt has the same value then no more things are needed
                if (reg_SqlDataSource == db_SqlDataSource)
                    return true;
            }

            // Get the sqlDataSource from the txtFile
            string txtFile_SqlDataSource = File.ReadAllText(filePath);
            // An empty file is written to the registry as an empty data source, not decrypted.
            if (!string.IsNullOrEmpty(txtFile_SqlDataSource))
            {
                txtFile_SqlDataSource = StringEncrypt.Decrypt(txtFile_SqlDataSource);
            }

            if (key != null)
            {
                try
                {
                    key.SetValue(regKey_SqlDataSource, txtFile_SqlDataSource, RegistryValueKind.String);
                    key.SetValue(regKey_DbType, "SQL", RegistryValueKind.String);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Returns true whenever the file exists, even when the registry could not be written.
            return true;
        }
    }
}
