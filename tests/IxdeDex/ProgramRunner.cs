using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FebUtil.Operations;
using IxdeDex;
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
    /// For tries it is a program of its own (see the README): it opens the registers the setup
    /// step made and starts the main window with the given arguments.
    /// </summary>
    public static class ProgramRunner
    {
        private const BindingFlags StaticField = BindingFlags.NonPublic | BindingFlags.Static;

        [STAThread]
        public static void Main(string[] args)
        {
            string dbPath = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath");
            OpenRegisters(dbPath + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName"),
                (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Run(args);
        }

        /// <summary>Opens the register files (SQLite files with their Access names) and hands them to FebDa_tabases.</summary>
        public static void OpenRegisters(string userRegFile, string torletraRegFile)
        {
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(userRegFile), false);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.GetFullPath(torletraRegFile)), false);
            typeof(FebDa_tabases).GetField("_currentUserDbSelection", StaticField).SetValue(null, "");
            typeof(FebDa_tabases).GetField("_currentTorletraDbSelection", StaticField).SetValue(null, "");
        }

        /// <summary>Program.Main's work after the guard: the main window with the arguments, run until it closes.</summary>
        public static FebDokFrm Run(params string[] args)
        {
            var mainWindow = new FebDokFrm();
            typeof(FebDokFrm).Assembly.GetType("IxdeDex.Program").GetField("_FebDokFrm").SetValue(null, mainWindow);
            mainWindow.SetArguments(args, 0);
            Application.Run(mainWindow);
            return mainWindow;
        }
    }
}
