using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SolmeRa.DbUtils.DbAdapters;

namespace SolmeRa.Custom
{
    public delegate void ChangedEventHandler(object sender, EventArgs args);

    /// <summary>
    /// Progress of one database: the table just copied and how many of how many are done.
    /// </summary>
    public class TablePortStatusArgs : EventArgs
    {
        public TablePortStatusArgs(string tableName, int portedNumberOfTables, int totalNumberOfTables)
        {
            TableName = tableName;
            PortedNumberOfTables = portedNumberOfTables;
            TotalNumberOfTables = totalNumberOfTables;
        }

        public string TableName { get; private set; }
        public int PortedNumberOfTables { get; private set; }
        public int TotalNumberOfTables { get; private set; }
    }

    public enum HarryPorterExceptionType
    {
        AccessDbHarry,
        UnknownDbPath,
        PortingNotAllowed,
        UserHasNoPermission,
        InconsistentFile,
        FailedOpeningDatabase,
        LoginFailed,
        NoLoginPermission,
        DatabaseAlreadyExists
    }

    public class HarryPorterException : Exception
    {
        public HarryPorterException(HarryPorterExceptionType type, string message) : base(message)
        {
            Type = type;
        }

        public HarryPorterExceptionType Type { get; private set; }
    }

    /// <summary>
    /// Copies a register, table by table, from one database into another (Access file or SQL
    /// Server), through the adapters the connection strings select.
    /// </summary>
    public class HarryPorter
    {
        /// <summary>
        /// Every caller passes null for both: the connection strings handed to CloneDatabases and
        /// CreateDatabase carry the workgroup file and the login themselves.
        /// </summary>
        public HarryPorter(string mdwPath, string sqlLogin)
        {
        }

        public event ChangedEventHandler StatusChanged;

        private void OnStatusChanged(EventArgs args)
        {
            StatusChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Copies every table of the source into the target. A table the target lacks is created
        /// from the source's columns; an SQL Server target table is made anew, and with
        /// cleanTargetFirst an Access target table is emptied before.
        /// An SQL Server target is written with its names encrypted, as the registers read it, when
        /// the source is an Access register, as it is stored when the source is on SQL Server.
        /// </summary>
        public void CloneDatabases(string sourceConnectionString, string targetConnectionString, bool cleanTargetFirst, bool targetIsAccess)
        {
            // A register on SQL Server is copied as it is stored; the plain names and values of an
            // Access register are encrypted on SQL Server.
            var source = DbAdapterDispenser.GetAdapter(sourceConnectionString, false);
            var target = DbAdapterDispenser.GetAdapter(targetConnectionString, !targetIsAccess && source is OleDbAdapter);

            OnStatusChanged(new DatabasePortStatusArgs(TablePortStateEvent.ReadingSourceTableStructure));
            List<string> tables;
            HashSet<string> targetTables;
            try
            {
                tables = new CustomQueryManager(source).GetTableNames().ToList();
                targetTables = new HashSet<string>(new CustomQueryManager(target).GetTableNames(), StringComparer.OrdinalIgnoreCase);
            }
            catch (Exception e)
            {
                throw new HarryPorterException(HarryPorterExceptionType.FailedOpeningDatabase, e.Message);
            }

            using (var sourceConnection = source.GetOpenConnection())
            using (var targetConnection = target.GetOpenConnection())
            {
                for (int i = 0; i < tables.Count; i++)
                {
                    using (var select = source.GetSelectAllCommand(tables[i]))
                    {
                        select.Connection = sourceConnection;
                        using (var reader = select.ExecuteReader())
                        {
                            // The target lists its tables under its own (on SQL Server encrypted) names.
                            bool exists = targetTables.Contains(target.GetTableName(tables[i]));
                            if (exists && !targetIsAccess)
                            {
                                // The SQL adapter lays out the encrypted columns while it writes a new
                                // table, so an existing table is made anew.
                                using (var drop = target.GetDropTableCommand(tables[i]))
                                {
                                    drop.Connection = targetConnection;
                                    drop.ExecuteNonQuery();
                                }
                                exists = false;
                            }
                            if (!exists)
                            {
                                OnStatusChanged(new DatabasePortStatusArgs(TablePortStateEvent.CreatingTargetTables));
                                var schema = reader.GetSchemaTable();
                                schema.TableName = tables[i];
                                var columns = new List<string>();
                                using (var create = target.GetCreateTableCommand(schema, ref columns))
                                {
                                    create.Connection = targetConnection;
                                    create.ExecuteNonQuery();
                                }
                            }
                            else if (cleanTargetFirst)
                            {
                                using (var delete = target.GetDeleteCommand(tables[i], null))
                                {
                                    delete.Connection = targetConnection;
                                    delete.ExecuteNonQuery();
                                }
                            }
                            OnStatusChanged(new DatabasePortStatusArgs(TablePortStateEvent.FillingTargetTable));
                            target.BulkWriteTableToServer(targetConnection, tables[i], reader);
                        }
                    }
                    OnStatusChanged(new TablePortStatusArgs(tables[i], i + 1, tables.Count));
                }
            }
            OnStatusChanged(new DatabasePortStatusArgs(TablePortStateEvent.Done));
        }

        /// <summary>
        /// Creates an empty database on the SQL Server the connection string names, in the
        /// server's default files (the callers give no file paths).
        /// </summary>
        public void CreateDatabase(string databaseName, string connectionString, string dataFilePath, string logFilePath)
        {
            OnStatusChanged(new DatabasePortStatusArgs(TablePortStateEvent.CreatingNewDatabase));
            var builder = new SqlConnectionStringBuilder(connectionString) { InitialCatalog = "master" };
            using (var connection = new SqlConnection(builder.ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "SELECT COUNT(*) FROM sys.databases WHERE name = @name";
                command.Parameters.AddWithValue("@name", databaseName);
                if ((int)command.ExecuteScalar() > 0)
                    throw new HarryPorterException(HarryPorterExceptionType.DatabaseAlreadyExists, string.Format("The database '{0}' exists already.", databaseName));
                // A database name cannot be a parameter; it is quoted as an identifier instead.
                command.CommandText = "CREATE DATABASE [" + databaseName.Replace("]", "]]") + "]";
                command.ExecuteNonQuery();
            }
        }
    }
}
