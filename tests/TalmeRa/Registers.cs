using System;
using System.IO;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Version = System.Version;

namespace Tests.TalmeRa
{
    /// <summary>
    /// Behind the start's checks: copies of the two registers the setup step made, opened with
    /// their public (connectionString, encryptDb) constructors and handed to FebDa_tabases, with
    /// the signed-in user and version the program sets at start.
    /// </summary>
    internal sealed class Registers : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "febdok-talmera-" + Guid.NewGuid().ToString("N"));
        private readonly object _oldUserReg = FebDa_tabases.FebUserReg;
        private readonly object _oldTorletraReg = FebDa_tabases.FebTorletraReg;

        public Registers()
        {
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(Dir);
            string user = Path.Combine(Dir, Path.GetFileName(userRegFile));
            string torletra = Path.Combine(Dir, Path.GetFileName(torletraRegFile));
            File.Copy(userRegFile, user);
            File.Copy(torletraRegFile, torletra);
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(user), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(torletra), true);

            FebDokVersionInfo.FebDokVersion = new Version("6.0.223");
            FebDokVersionInfo.FebDokCompatibleVersion = new Version("6.0.167");
            // The design basis the licence read at start allows (a Norwegian licence).
            FebLicenseInfo.LicenseCountry = CountryEnum.no;
            FebLicenseInfo.DesignBasisNO = true;
            // A user signed in with empty access lists (the administrator sees the register's
            // actions only in developer mode).
            FebDokInstance.FebDokUser = "ola";
            FebDokInstance.UsersWithWritingAccess = new UsersList();
            FebDokInstance.UsersWithReadingAccess = new UsersList();
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = (FebUtil.DbInterface.IUserReg)_oldUserReg;
            FebDa_tabases.FebTorletraReg = (FebUtil.DbInterface.ITorletraReg)_oldTorletraReg;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
