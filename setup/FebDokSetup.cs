// The setup step of FebDok under Mono: what an installer writes. It creates the two register files
// from the schema scripts SolmeRa ships (004_SolmeRa/Schema: the tables, the rows a start needs and
// a small catalogue for tries) and writes the registry settings that name them and the program
// folder, in Mono's file registry (HKLM in /etc/mono/registry, HKCU in ~/.mono/registry).
// A register file keeps its Access name (.accdb) and is an SQLite database, as the Access-engine
// stand-in (stubs/OleDb) opens it. An existing register file is kept, unless a schema script is
// newer than the file or --reset is given.
// Usage: mono FebDokSetup.exe <schema folder> <database folder> <program folder> [--reset]
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Mono.Data.Sqlite;

static class FebDokSetup
{
    const string TorletraRegFile = "FebDok-NELFOreg.accdb";
    const string UserRegFile = "FebDok-USERreg.accdb";

    static int Main(string[] args)
    {
        var paths = args.Where(a => !a.StartsWith("--")).ToArray();
        if (paths.Length != 3)
        {
            Console.Error.WriteLine("usage: FebDokSetup.exe <schema folder> <database folder> <program folder> [--reset]");
            return 2;
        }
        bool reset = args.Contains("--reset");
        string schema = paths[0];
        string dbDir = WithSlash(Path.GetFullPath(paths[1]));
        string programDir = WithSlash(Path.GetFullPath(paths[2]));
        Directory.CreateDirectory(dbDir);

        CreateRegister(dbDir + TorletraRegFile, reset, schema, "Common.sql", "TorletraReg.sql", "TorletraReg-data.sql");
        CreateRegister(dbDir + UserRegFile, reset, schema, "Common.sql", "UserReg.sql", "UserReg-data.sql");

        // The machine settings: program folder, database type (and the global ones under the names they are read with),
        // the catalogue register and a single-user installation.
        using (var machine = Registry.LocalMachine.CreateSubKey(@"Software\FebDok"))
        {
            machine.SetValue("ProgramPath", programDir);
            // The help folder setup.sh copies into the program folder (FebHelp and the Help menu's manuals read it).
            machine.SetValue("HelpPath", programDir + "Help/");
            foreach (var name in new[] { "DatabaseType", "DatabaseTypeGlobal", "DataBaseTypeGlobal", "DatabaseTypeGobal" })
                machine.SetValue(name, "ACCDB");
            machine.SetValue("TorletraDb", dbDir + TorletraRegFile);
            machine.SetValue("Installation", "Single");
            // The language of the texts and the licence support's country (the demo support of the Norwegian version).
            machine.SetValue("LanguageVersion", "NOR");
            machine.SetValue("LicenseSupportCountry", "DEMO-NO");
        }
        // The user settings: the database folder and the registers in it.
        using (var user = Registry.CurrentUser.CreateSubKey(@"Software\FebDok"))
        {
            user.SetValue("DbPath", dbDir);
            user.SetValue("TorletraDb", dbDir + TorletraRegFile);
            user.SetValue("DbUserFileName", UserRegFile);
            // The document-archive service, pointed at the stand-in on this machine (stubs/ArchiveServer).
            user.SetValue("EdokUrl", "http://127.0.0.1:8732/BoligmappaApi.asmx");
            user.SetValue("EdokDemoUrl", "http://127.0.0.1:8732/BoligmappaApi.asmx");
        }
        // The new-plant defaults (TN-S, 400 V, 50 Hz) that MelmeVik reads; its code casts them as DWORDs.
        using (var setting = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\Setting"))
        {
            foreach (var v in new[] { ("Fordsys", 1), ("Usys", 400), ("Freq", 500), ("Uspft", 40), ("Uspff", 20), ("Spff", 0) })
                setting.SetValue(v.Item1, v.Item2, RegistryValueKind.DWord);
        }
        // The licence client's folder and file (no licence file is made: the client starts its own trial),
        // and the licence server's address, pointed at the stand-in on this machine.
        string licenceDir = dbDir + "License/";
        Directory.CreateDirectory(licenceDir);
        using (var licence = Registry.CurrentUser.CreateSubKey(@"Software\FebDok\License"))
        {
            licence.SetValue("LicensePath", licenceDir);
            licence.SetValue("LicenseFile", "FebDok.lic");
            licence.SetValue("LicenseServerUrl", "http://127.0.0.1:8731/ls/LicenseService.asmx");
        }
        Console.WriteLine("FebDok registers in " + dbDir + ", program folder " + programDir);
        return 0;
    }

    static void CreateRegister(string path, bool reset, string schemaDir, params string[] scripts)
    {
        var scriptTime = scripts.Max(script => File.GetLastWriteTimeUtc(Path.Combine(schemaDir, script)));
        if (File.Exists(path) && !reset && File.GetLastWriteTimeUtc(path) >= scriptTime) return;
        File.Delete(path);
        using (var connection = new SqliteConnection("Data Source=" + path))
        {
            connection.Open();
            using (var transaction = connection.BeginTransaction())
            {
                foreach (var script in scripts)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        command.CommandText = File.ReadAllText(Path.Combine(schemaDir, script));
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
        }
    }

    static string WithSlash(string dir)
    {
        return dir.EndsWith("/") ? dir : dir + "/";
    }
}
