using System;
using System.Collections.Generic;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace FebUtil.Operations
{
    /// <summary>
    /// Holds the open user and catalogue database handles for the whole process. The fields are
    /// static and unsynchronised.
    /// </summary>
    public static class FebDa_tabases
    {
        public static IUserReg FebUserReg;
        public static ITorletraReg FebTorletraReg;

        private static string _currentUserDbSelection;
        private static string _currentTorletraDbSelection;

        public static List<IProtectiveDeviceTable> ListOfTables { get; set; }
        public static List<IProtectiveDevice> ListOfProtectiveDevices { get; set; }
        public static List<IProtectiveDeviceSelectivityAndBackup> ListOfNewTables;

        /// <summary>
        /// Instanciere FebUserReg (bruges til user tabel) og FebTorletraReg (bruges til ikke user tabeller) 
        /// </summary>
        /// <param name="dbPassword">Password til databasen</param>
        /// <param name="dbSelection">Database der ønskes åbnet som user database</param>
        /// <param name="op">Metoden til at åbne databasen</param>
        public static void InstanciateUserAndTorletraReg(string dbPassword, string dbSelection = "", Operator op = Operator.FebDok)
        {
            // The user database is opened before the catalogue database. If the first one fails,
            // the exception stops the second from being attempted.
            InstanciateUserReg(dbPassword, dbSelection, op);
            InstanciateTorletraReg(dbPassword, dbSelection, op);
        }

        /// <summary>
        /// Instanciere FebUserReg
        /// </summary>
        /// <param name="dbPassword">Password til databasen</param>
        /// <param name="dbSelection">Database der ønskes åbnet som user database</param>
        /// <param name="op">Metoden til at åbne databasen</param>
        public static void InstanciateUserReg(string dbPassword, string dbSelection = "", Operator op = Operator.FebDok)
        {
            // A handle is reopened only when the selection changes. Calling again with the same
            // selection but a different password or operator keeps the old handle.
            if (dbSelection != _currentUserDbSelection)
                FebUserReg = GetUserReg(dbPassword, dbSelection, op);

            // The selection is stored even if GetUserReg returned null from a failed cast, so the
            // same selection is not retried later.
            _currentUserDbSelection = dbSelection;
        }

        /// <summary>
        /// Instanciere FebTorletraReg
        /// </summary>
        /// <param name="dbPassword">Password til databasen</param>
        /// <param name="dbSelection">Database der ønskes åbnet som user database</param>
        /// <param name="op">Metoden til at åbne databasen</param>
        public static void InstanciateTorletraReg(string dbPassword, string dbSelection = "", Operator op = Operator.FebDok)
        {
            if (dbSelection != _currentTorletraDbSelection)
                FebTorletraReg = GetTorletraReg(dbPassword, dbSelection, op);

            _currentTorletraDbSelection = dbSelection;
        }

        /// <summary>
        /// Global Database password.
        /// </summary>
        public static string DbPassword => "DB_PASSWORD_PLACEHOLDER";


        /// <summary>
        /// Åbne Database
        /// </summary>
        /// <param name="dbPassword">Password til databasen</param>
        /// <param name="dbSelection">Database der ønskes åbnet som user database</param>
        /// <param name="op">Metoden til at åbne databasen</param>
        public static IUserReg GetUserReg(string dbPassword, string dbSelection = "", Operator op = Operator.FebDok) =>
            GetReg(dbPassword, dbSelection, RegEnum.UserReg, op) as IUserReg;

        /// <summary>
        /// Åbne Database
        /// </summary>
        /// <param name="dbPassword">Password til databasen</param>
        /// <param name="dbSelection">Database der ønskes åbnet som user database</param>
        /// <param name="op">Metoden til at åbne databasen</param>
        public static ITorletraReg GetTorletraReg(string dbPassword, string dbSelection = "", Operator op = Operator.FebDok) => 
            GetReg(dbPassword, dbSelection, RegEnum.TorletraReg, op) as ITorletraReg;
        
        /// <see cref="GetUserReg"/>
        /// <see cref="GetTorletraReg"/>
        private static IReg GetReg(string  dbPassword, string dbSelection, RegEnum regType, Operator op = Operator.FebDok)
        {
            try
            {
                var reg = GetLockedReg(regType);
                reg.Unlock(dbPassword, dbSelection, op);
                reg.UpdateDatabaseVersion();
                return reg;
            }
            catch (Exception e1)
            {
                // Wrapping the error keeps only the inner message, and the original stack trace is
                // lost.
                throw new Exception($"An error occurred opening the {regType} database:{Environment.NewLine}{e1.Message}");
            }
        }

        private static IReg GetLockedReg(RegEnum regType)
        {
            // The type is loaded by name at run time from the SolmeRa assembly. The class names
            // there must match the RegEnum member names exactly.
            var typeName = $"SolmeRa.{regType}, SolmeRa";
            // With throwOnError set to true, a missing type throws here, so the null check below
            // never fires.
            var dllType = Type.GetType(typeName, true);
            if (dllType == null)
                throw new Exception($"Can't find db-dll, namespace: {typeName}");

            return (IReg)Activator.CreateInstance(dllType);
        }

        public static bool TestConnection_GlobalUserReg()
        {
            // Tests the "Global" user database on a fresh handle without unlocking it, and leaves
            // FebUserReg untouched.
            var retVal = GetLockedReg(RegEnum.UserReg).TestConnection("Global", Operator.FebDok);
            return retVal;
        }
    }
}
