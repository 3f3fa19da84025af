using System;
using System.IO;
using FebUtil.DbInterface;
using FebUtil.Operations;

namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// Builds the connection strings of the two registers from the settings the installer wrote
    /// (FebDokKeys): the database type (MDB, ACCDB or SQL), the database folder and the file names.
    /// </summary>
    public static class ConnectionStrings
    {
        private const string UserRegFile = "FebDok-USERreg.mdb";
        private const string TorletraRegFile = "FebDok-NELFOreg.mdb";
        private const string MdwFile = "FebDok.mdw";

        /// <summary>
        /// An .mdb file secured by the workgroup file mdwPath (Jet 4.0).
        /// </summary>
        public static string GetMdbConnectionString(string mdbPath, string mdwPath)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbPath + ";Jet OLEDB:System database=" + mdwPath +
                   ";User ID=FEBDOK 2.0 Admin;Jet OLEDB:Database Password=" + FebDa_tabases.DbPassword;
        }

        /// <summary>
        /// An .accdb file (ACE 12.0); it carries no database password.
        /// </summary>
        public static string GetAccdbConnectionString(string accdbPath)
        {
            return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + accdbPath + ";Persist Security Info=False";
        }

        /// <summary>
        /// dbSelectOption: "" for the local register, "Global" for the shared one, a path to a
        /// register file, or (user register only) a client licence number of an ASP host. op
        /// FebDokMdbFile or FebDokAccdbFile forces the file type; otherwise the registry decides.
        /// </summary>
        public static string GetDbConnectionString(RegEnum reg, string dbSelectOption, Operator op)
        {
            dbSelectOption = dbSelectOption ?? "";
            bool global = dbSelectOption == "Global";
            string suffix = global ? "Global" : "";

            if (dbSelectOption.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase))
                return GetMdbConnectionString(dbSelectOption, SystemDb(global));
            if (dbSelectOption.EndsWith(".accdb", StringComparison.OrdinalIgnoreCase))
                return GetAccdbConnectionString(dbSelectOption);

            string dbType = op == Operator.FebDokMdbFile ? "MDB" : op == Operator.FebDokAccdbFile ? "ACCDB"
                : LocalMachine("DatabaseType" + suffix, "MDB").ToUpperInvariant();

            if (dbType == "SQL")
            {
                string database = reg == RegEnum.TorletraReg ? "FebDok_TorletraReg"
                    : (dbSelectOption == "" || global) ? "FebDok_UserReg" : "FebDok_UserReg_" + dbSelectOption;
                return string.Format("Data Source={0}; Database={1}; Persist Security Info=True; User ID=FebdokUser; Password=SQL_PASSWORD_PLACEHOLDER; MultipleActiveResultSets=True",
                    LocalMachine("SqlDataSource" + suffix, ""), database);
            }

            string extension = dbType == "ACCDB" ? ".accdb" : ".mdb";
            string dbPath = CurrentUser("DbPath" + suffix, "");
            string path;
            if (reg == RegEnum.TorletraReg)
            {
                path = LocalMachine("TorletraDb" + suffix, "");
                if (string.IsNullOrEmpty(path) && !global) path = CurrentUser("TorletraDb", "");
                if (string.IsNullOrEmpty(path)) path = dbPath + TorletraRegFile;
            }
            else
            {
                string fileName = CurrentUser("DbUserFileName" + suffix, UserRegFile);
                if (dbSelectOption != "" && !global)
                    // An ASP client's register: <DbPath>Clients\<licence>\<licence>_<file>
                    fileName = "Clients\\" + dbSelectOption + "\\" + dbSelectOption + "_" + fileName;
                path = dbPath + fileName;
            }
            path = Path.ChangeExtension(path, extension);

            return dbType == "ACCDB" ? GetAccdbConnectionString(path) : GetMdbConnectionString(path, SystemDb(global));
        }

        private static string SystemDb(bool global)
        {
            string mdw = global ? LocalMachine("SystemDbGlobal", "") : CurrentUser("SystemDb", "");
            return string.IsNullOrEmpty(mdw) ? CurrentUser(global ? "DbPathGlobal" : "DbPath", "") + MdwFile : mdw;
        }

        private static string LocalMachine(string name, string defaultValue)
        {
            var value = FebDokKeys.KeyFebDokLocalMachine?.GetValue(name, defaultValue) as string;
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        private static string CurrentUser(string name, string defaultValue)
        {
            var value = FebDokKeys.KeyFebDokCurrentUser?.GetValue(name, defaultValue) as string;
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
