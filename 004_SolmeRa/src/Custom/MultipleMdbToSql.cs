using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.Custom
{
    /// <summary>
    /// One Access register to be copied into a database of the SQL Server.
    /// </summary>
    public class AccessToSql
    {
        public string Name { get; set; }
        public string SourceFilePath { get; set; }
        public string SqlDbName { get; set; }
        public PortStatus Status { get; set; }
        /// <summary>Bring the source's schema up to the current version before copying.</summary>
        public bool UpdateSourceFirst { get; set; }
        /// <summary>Empty the target tables before copying.</summary>
        public bool CleanFirst { get; set; }
        /// <summary>Runs once the register is copied.</summary>
        public Action AfterSuccess { get; set; }
    }

    /// <summary>
    /// Copies the queued Access registers one after another into the SQL Server the connection
    /// string names, reporting each step through StatusChanged (MtplDbPortStatusArgs). A failing
    /// register (a missing source file: the message is its path) is reported (ExceptionThrown) and
    /// the next one is taken.
    /// </summary>
    public class MultipleMdbToSql
    {
        private readonly string _mdwPath;
        private readonly string _sqlConnectionString;
        private readonly bool _firstTimeImport;
        private readonly List<AccessToSql> _queue = new List<AccessToSql>();

        /// <param name="firstTimeImport">The target databases do not exist yet and are created.</param>
        public MultipleMdbToSql(string mdwPath, string sqlConnectionString, bool firstTimeImport)
        {
            _mdwPath = mdwPath;
            _sqlConnectionString = sqlConnectionString;
            _firstTimeImport = firstTimeImport;
        }

        public event ChangedEventHandler StatusChanged;

        private void OnStatusChanged(MtplDbPortStatusArgs args)
        {
            StatusChanged?.Invoke(this, args);
        }

        public void AddDb(AccessToSql db)
        {
            db.Status = PortStatus.Waiting;
            _queue.Add(db);
        }

        public void Start()
        {
            foreach (var db in _queue)
            {
                try
                {
                    db.Status = PortStatus.Working;
                    if (!File.Exists(db.SourceFilePath))
                        throw new HarryPorterException(HarryPorterExceptionType.UnknownDbPath, db.SourceFilePath);
                    string source = db.SourceFilePath.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase)
                        ? ConnectionStrings.GetMdbConnectionString(db.SourceFilePath, _mdwPath)
                        : ConnectionStrings.GetAccdbConnectionString(db.SourceFilePath);
                    if (db.UpdateSourceFirst)
                    {
                        OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.UpdatingDatabase, db.Name));
                        new UserReg(source, false).UpdateDatabaseVersion();
                    }

                    var porter = new HarryPorter(null, null);
                    if (_firstTimeImport)
                    {
                        OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.CreatingDatabase, db.Name));
                        porter.CreateDatabase(db.SqlDbName, _sqlConnectionString, null, null);
                    }

                    OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.CloneDatabase, db.Name));
                    porter.StatusChanged += (sender, args) =>
                    {
                        var table = args as TablePortStatusArgs;
                        if (table != null)
                            OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.CopyingTable, db.Name, table.TableName, table.PortedNumberOfTables, table.TotalNumberOfTables));
                    };
                    string target = new SqlConnectionStringBuilder(_sqlConnectionString) { InitialCatalog = db.SqlDbName }.ConnectionString;
                    porter.CloneDatabases(source, target, db.CleanFirst, false);

                    db.AfterSuccess?.Invoke();
                    db.Status = PortStatus.Done;
                    OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.DatabaseDone, db.Name));
                }
                catch (OperationCanceledException)
                {
                    // A listener cancels the run by throwing from its StatusChanged handler.
                    throw;
                }
                catch (Exception e)
                {
                    db.Status = PortStatus.Error;
                    OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.ExceptionThrown, db.Name, e.Message));
                }
            }
            OnStatusChanged(new MtplDbPortStatusArgs(MultiDbPortStateEvent.Done));
        }

        /// <summary>
        /// For each database name: whether it exists on the server with tables in it. A refused
        /// login is a HarryPorterException of type LoginFailed.
        /// </summary>
        public static Dictionary<string, bool> PingDatabases(IEnumerable<string> databaseNames, string sqlConnectionString)
        {
            var result = new Dictionary<string, bool>();
            try
            {
                using (var connection = new SqlConnection(sqlConnectionString))
                {
                    connection.Open();
                    foreach (var name in databaseNames)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT COUNT(*) FROM sys.databases WHERE name = @name";
                            command.Parameters.AddWithValue("@name", name);
                            bool exists = (int)command.ExecuteScalar() > 0;
                            if (exists)
                            {
                                // A database name cannot be a parameter; it is quoted as an identifier.
                                command.CommandText = "SELECT COUNT(*) FROM [" + name.Replace("]", "]]") + "].INFORMATION_SCHEMA.TABLES";
                                exists = (int)command.ExecuteScalar() > 0;
                            }
                            result[name] = exists;
                        }
                    }
                }
            }
            catch (SqlException e) when (e.Number == 18456)
            {
                throw new HarryPorterException(HarryPorterExceptionType.LoginFailed, e.Message);
            }
            return result;
        }
    }
}
