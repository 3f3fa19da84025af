/*
 * Brings a register database up to its newest known version. UpdateToLatestVersion reads the
 * stored version records and builds an Updater from the register's starting version. It runs that
 * Updater, then writes the latest version string and date back into the version records by ID. If
 * reading the versions fails with one particular OLE DB error code, it first removes the database
 * password over an exclusive connection and then reads again.
 */
using FebUtil.DbInterface;
using IManager = FebUtil.DbInterface.IManager;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.Helpers;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace SolmeRa.Custom
{
    public partial class DbVersionUpdater
    {
        private partial class Updater
        {
            private readonly IManager.ICustomQueryManager QueryManager;
            private readonly FebUtil.DbInterface.RegEnum Register;
            private readonly ComparableVersionString CurrentVersion;

            public readonly Dictionary<FdVersion, DbTransformation> Transformations;
        }
        public static void UpdateToLatestVersion(CommonRegTables regRef, FebUtil.DbInterface.RegEnum reg, Operator op)
        {

            // Maps each version-record ID to its stored version. ID 1 must exist, and ID 2 is also
            // read for TorletraReg.
            Dictionary<int, ComparableVersionString> _DBVersion;
            try
            {
                _DBVersion = regRef.CustomQueries.GetDbVersion();
            }
            catch (OleDbException ex)
            {
                if (ex.ErrorCode == -2147467259) // unknown error
                {
                    // A bare throw rethrows the original exception with its stack trace intact.
                    throw;
                }
                else if (ex.ErrorCode == -2147217843)
                {
                    // The connection builder starts from the register's own connection string. Jet
                    // needs exclusive mode to change a database password, which happens on this
                    // connection.
                    OleDbConnectionStringBuilder b = new OleDbConnectionStringBuilder(regRef.ConnectionString);
                    b["Mode"] = "Share Exclusive";
                    string pwd = "<database-password>";
                    b["Jet OLEDB:Database Password"] = pwd;
                    using (OleDbConnection cn = new OleDbConnection(b.ConnectionString))
                    {
                        cn.Open();
                        // Jet syntax takes the new password first and the old one second, so this
                        // replaces the current password with NULL before the read is retried.
                        using (OleDbCommand cmd = new OleDbCommand(string.Format("ALTER DATABASE PASSWORD NULL {0}", pwd), cn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The read is retried only once; if it fails again, the exception propagates
                    // from inside the catch block.
                    _DBVersion = regRef.CustomQueries.GetDbVersion();
                }
                else
                {
                    throw;
                }
            }
            // This is checked before any update runs, because record 1 is compared and saved at
            // the end for every register.
            if (!_DBVersion.ContainsKey(1))
            {
                throw new Exception("Missing Version-record ID=1");
            }
            // The catalogue register (TorletraReg) keeps its own version in record 2 and is updated from that; every
            // other register starts from record 1.
            Updater updater = new Updater(regRef, reg, reg == RegEnum.TorletraReg ? _DBVersion[2] : _DBVersion[1]);
            bool updateMade;
            updater.Update(out updateMade);
            // Only TorletraReg refreshes record 2. UserReg and any other value go straight on to
            // the record-1 check.
            switch (reg)
            {
                case RegEnum.TorletraReg:
                    // The comparison uses the version read before the update ran. Record 2 is
                    // rewritten only when the stored value is older than the latest, and left as
                    // is when it is equal or newer.
                    if (new ComparableVersionString(LatestVersion[reg].VersionString) > _DBVersion[2])
                        SaveLatestVersion(2, regRef, LatestVersion[reg]);
                    break;
                case RegEnum.UserReg:
                    break;
            }
            if (new ComparableVersionString(LatestVersion[reg].VersionString) > _DBVersion[1])
                SaveLatestVersion(1, regRef, LatestVersion[RegEnum.UserReg]);
        }
        private static void SaveLatestVersion(int id, CommonRegTables regReference, IVersion toVersion)
        {
            // Sets both the version string and the date, but only on the row whose ID is passed
            // in.
            regReference.Versions.UpdateAll(new Dictionary<FE_Version, object>() { { FE_Version.VersionString, toVersion.VersionString }, { FE_Version.VersionDate, toVersion.VersionDate } }, new List<int>() { id });
        }


        /// <summary>
        /// The dictionary is built afresh on every access. Its version strings come from the
        /// FdVersion member names through ToString.
        /// </summary>
        private static Dictionary<FebUtil.DbInterface.RegEnum, IVersion> LatestVersion
        {
            get
            {
                return new Dictionary<FebUtil.DbInterface.RegEnum, IVersion>()
                {
                    { RegEnum.UserReg, new FebUtil.Entities.Version(){VersionString = FdVersion.V6_0_92.ToString(),VersionDate = new DateTime(2021,1,26)} },
                    { RegEnum.TorletraReg, new FebUtil.Entities.Version(){VersionString = FdVersion.V6_0_93.ToString(),VersionDate = new DateTime(2021,2,8)}}
            };
            }
        }
    }
}
