/*
 * Works out the installation type and database folder from folders beside the executable, hands
 * port requests between two connection strings to a HarryPorter whose status events are forwarded,
 * and reads or writes the database type in the registry. The DbType getter reads the registry once
 * and caches the result. It tries "DataBaseTypeGlobal" first and falls back to "DataBaseType",
 * remembering the key it chose. The setter writes to that remembered key, so a set made before any
 * get writes to "DataBaseTypeGlobal".
 */
using System;
using System.Windows.Forms;
using System.IO;
using SolmeRa.Custom;
using Microsoft.Win32;
using FebUtil.Operations;

namespace IxdeDex.SuperAdmin
{
    public class AccdbPorter
    {
        public readonly InstallationType InstallationType;
        readonly string ExecutablePath;
        public readonly string DatabasePath;
        private DbType? _dbType;
        private string _dbTypeKey = "DataBaseTypeGlobal";

        public AccdbPorter()
        {
            // The trailing backslash lets the folder names below be appended directly.
            ExecutablePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            DatabasePath = ExecutablePath;
            // With no KlientSetup folder the installation is Single and the database lives under
            // the common application data Febdok folder. Otherwise a Clients folder means Asp;
            // without one it is Network. Both keep the executable folder as the database path.
            if (Directory.Exists(ExecutablePath + "KlientSetup") == false)
            {
                InstallationType = InstallationType.Single;
                DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Febdok\\";
            }
            else if (Directory.Exists(ExecutablePath + "Clients") == true)
            {
                InstallationType = InstallationType.Asp;
            }
            else
            {
                InstallationType = InstallationType.Network;
            }
        }

        public event ChangedEventHandler StatusChanged;

        public void Port(string mdbConnectionString, string accdbConnectionString)
        {
            HarryPorter harry = new HarryPorter(null, null);
            // The handler list is copied at this moment, so handlers subscribed to StatusChanged
            // afterwards are not forwarded to this porter.
            harry.StatusChanged += StatusChanged;
            harry.CloneDatabases(mdbConnectionString, accdbConnectionString, true, true);
        }

        public DbType DbType
        {
            get
            {
                if (_dbType == null)
                {
                    string str = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue(_dbTypeKey, "default");

                    if (str == "default")
                    {
                        // Switching the key here also redirects every later setter write to
                        // "DataBaseType".
                        _dbTypeKey = "DataBaseType";
                        str = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue(_dbTypeKey, "MDB");
                    }

                    // The comparison ignores case, and any value other than MDB or SQL, such as
                    // "accdb" or "xyz", becomes ACCDB.
                    if (str.ToUpper() == "MDB") _dbType = DbType.MDB;
                    else if (str.ToUpper() == "SQL") _dbType = DbType.SQL;
                    else _dbType = DbType.ACCDB;
                }
                return _dbType.Value;
            }
            set
            {
                string str = value.ToString();

                FebDokKeys.KeyFebDokLocalMachine.SetValue(_dbTypeKey, str, RegistryValueKind.String);
                _dbType = value;
                // SQL has no database file, so no file path is written for it.
                if (value == DbType.SQL) return;
                // For example, ACCDB in a Single installation gives
                // "<CommonAppData>\Febdok\FebDok-NELFOreg.accdb".
                string path = DatabasePath + "FebDok-NELFOreg." + value.ToString().ToLower();
                FebDokKeys.KeyFebDokLocalMachine.SetValue("TorletraDb", path, RegistryValueKind.String);
            }
        }
    }
}
