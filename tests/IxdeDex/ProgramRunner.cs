using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using IxdeDex;
using MelmeVik;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;

namespace Tests.IxdeDex
{
    /// <summary>
    /// Starts the program behind the registers' password check: the two registers are opened with
    /// their public (connectionString, encryptDb) constructors, as DbTypeInformation's port does,
    /// and handed to FebDa_tabases as the registers the start itself opens (so its
    /// InstanciateTorletraReg/InstanciateUserReg keep them); then the real FebDokFrm runs as
    /// Program.Main runs it, without the single-instance guard. Everything else - the licence
    /// check with its trial, the log on, the main window - is the program's own.
    /// </summary>
    public static class ProgramRunner
    {
        private const BindingFlags StaticField = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>Opens the register files (SQLite files with their Access names) and hands them to FebDa_tabases.</summary>
        public static void OpenRegisters(string userRegFile, string torletraRegFile)
        {
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(userRegFile), false);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(torletraRegFile), false);
            SetOpenedSelections("");
        }

        /// <summary>No register opened: the start opens both itself.</summary>
        public static void CloseRegisters()
        {
            FebDa_tabases.FebUserReg = null;
            FebDa_tabases.FebTorletraReg = null;
            SetOpenedSelections(null);
        }

        private static void SetOpenedSelections(string selection)
        {
            typeof(FebDa_tabases).GetField("_currentUserDbSelection", StaticField).SetValue(null, selection);
            typeof(FebDa_tabases).GetField("_currentTorletraDbSelection", StaticField).SetValue(null, selection);
        }

        /// <summary>
        /// The start writes into the licence support's, licensee's and ASP host's organisation and
        /// person. Starts in tests share one process, and an earlier start may have left one of them
        /// without (the first log on clears the licensee's person): such get empty ones, as in a new process.
        /// </summary>
        public static void EmptyLicensees()
        {
            foreach (OrganizationAndPerson licensee in new[] { FebDokInstance.LicenseSupport, FebDokInstance.Licensee, FebDokInstance.LicenseeAspHost })
            {
                if (licensee.Organization == null) licensee.Organization = new Address();
                if (licensee.Person == null) licensee.Person = new ContactPerson();
            }
        }

        /// <summary>The main window Program.Main (or Run) made last.</summary>
        public static FebDokFrm MainWindow => (FebDokFrm)ProgramType.GetField("_FebDokFrm").GetValue(null);

        private static Type ProgramType => typeof(FebDokFrm).Assembly.GetType("IxdeDex.Program");

        /// <summary>Program.Main's work after the guard: the main window with the arguments, run until it closes.</summary>
        public static FebDokFrm Run(params string[] args)
        {
            var mainWindow = new FebDokFrm();
            ProgramType.GetField("_FebDokFrm").SetValue(null, mainWindow);
            mainWindow.SetArguments(args, 0);
            Application.Run(mainWindow);
            return mainWindow;
        }

        /// <summary>The program as it starts: Program.Main with the guard, the licence check and its own opening of the registers.</summary>
        public static void RunProgram(params string[] args)
        {
            typeof(FebDokFrm).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }
    }
}
