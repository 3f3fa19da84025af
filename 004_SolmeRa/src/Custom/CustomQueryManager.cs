/*
 * Runs schema changes, selects, inserts, updates and deletes through an IDbAdapter, which builds
 * each command; this class attaches connections, runs the commands and reads the results. Methods
 * named OneConnection… run on a connection the caller owns and leave it open, while the other
 * methods get their own connection and dispose of it. Commands that come back as a list run in
 * order on one connection opened by NonQuery(cmds, conn). Single commands go through
 * NonQuery(IDbCommand), which opens and disposes of the connection the command already carries.
 * Every command is disposed of after it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Helpers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities.Helpers;

namespace SolmeRa.Custom
{
    public class CustomQueryManager : ICustomQueryManager
    {

        /// <summary>
        /// The adapter is the only state and is fixed at construction, so each method builds its
        /// commands and connections from it.
        /// </summary>
        public CustomQueryManager(IDbAdapter dbAdapter)
        {
            DbAdapter = dbAdapter;
        }

        protected IDbAdapter DbAdapter { get; private set; }
        /// <summary>
        /// Each read makes a new connection, so two reads give two different connections; whoever
        /// reads it must dispose of it.
        /// </summary>
        protected IDbConnection NewConnection { get { return DbAdapter.GetNewConnection(); } }

        /// <summary>
        /// Maps the concrete adapter type to the enum: SqlEncryptedDbAdapter gives SqlAdapter,
        /// OleDbAdapter gives OleDbAdapter, and any other adapter throws NotSupportedException.
        /// </summary>
        public AdapterEnum AdapterType
        {
            get
            {
                if (DbAdapter is SqlEncryptedDbAdapter)
                    return AdapterEnum.SqlAdapter;
                if (DbAdapter is OleDbAdapter)
                    return AdapterEnum.OleDbAdapter;
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Any adapter that is not a SqlEncryptedDbAdapter reports false; otherwise the adapter's
        /// own flag is returned.
        /// </summary>
        public bool EncryptionOn { get { return DbAdapter as SolmeRa.DbUtils.DbAdapters.SqlEncryptedDbAdapter == null ? false : (DbAdapter as SolmeRa.DbUtils.DbAdapters.SqlEncryptedDbAdapter).EncryptionOn; } }

        #region Selects

        /// <summary>
        /// Runs readReader once per row on a connection that is opened and then disposed; with no
        /// rows readReader is never called.
        /// </summary>
        public void SimpleQuery(string commandString, Action<IDataReader> readReader)
        {
            SimpleQuery(DbAdapter.GetCustomCommand(commandString, null), readReader);
        }

        /// <summary>
        /// The caller's connection is used and left open; only the command is disposed.
        /// </summary>
        public void OneConnectionSimpleQuery(string commandString, IDbConnection connection, Action<IDataReader> readReader)
        {
            
            SimpleQuery(DbAdapter.GetCustomCommand(commandString, null), connection, readReader);

        }

        /// <summary>
        /// The open connection lives only for this call, so any reader data readReader needs later
        /// must be copied out inside the callback.
        /// </summary>
        public void SimpleQuery(IDbCommand cmd, Action<IDataReader> readReader)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                SimpleQuery(cmd,con,readReader);
            }
        }

        public void SimpleQuery(IDbCommand cmd,IDbConnection con, Action<IDataReader> readReader)
        {
            // The connection is set before the using block, which disposes of cmd but not of con.
            cmd.Connection = con;
            using (cmd)
            {
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        readReader(reader);
                }
            }
        }

        #endregion



        public void NonQuery(string commandText)
        {
            NonQuery(DbAdapter.GetCustomCommand(commandText, null));
        }

        /// <summary>
        /// Each string becomes its own command, run in order on one shared connection; if one
        /// throws, the rest are not run.
        /// </summary>
        public void NonQuery(IEnumerable<string> commands)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                foreach (var c in commands)
                {
                    using (var cmd = DbAdapter.GetCustomCommand(c, null))
                    {
                        cmd.Connection = con;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// con must already be open, because this method sets it on the command and runs it without
        /// opening it.
        /// </summary>
        public void OneConnectionNonQuery(IDbConnection con, IDbCommand cmd)
        {
            cmd.Connection = con;
            using (cmd)
            {
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Opens and then disposes of the command's own connection, so cmd must already carry an
        /// unopened connection; with none, cmd.Connection.Open() throws NullReferenceException.
        /// </summary>
        public void NonQuery(IDbCommand cmd)
        {
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                OneConnectionNonQuery(cmd.Connection, cmd);
            }
        }
        /// <summary>
        /// Select is lazy, so each command is created just before it runs; a failure stops the loop
        /// before the later commands are even built.
        /// </summary>
        public void OneConnectionNonQuery(IEnumerable<string> commands, IDbConnection con)
        {
            foreach (var c in commands.Select(c=>DbAdapter.GetCustomCommand(c, null)))
            {
                c.Connection = con;
                using (c)
                {
                    c.ExecuteNonQuery();
                }
            }
        }

        public void OneConnectionNonQuery(IEnumerable<IDbCommand> commands, IDbConnection con)
        {
            foreach (var c in commands)
            {
                c.Connection = con;
                using (c)
                {
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Takes ownership of conn: it is opened here and disposed at the end, so callers pass a
        /// fresh connection such as GetNewConnection(). No transaction is opened here, so commands
        /// that ran before a failure are not undone by this method.
        /// </summary>
        public void NonQuery(IEnumerable<IDbCommand> cmds, IDbConnection conn)
        {
            using (conn)
            {
                conn.Open();
                OneConnectionNonQuery(cmds, conn);
            }
        }



        /// <summary>
        /// The adapter may return several commands for a rename; they all run in order on one new
        /// connection.
        /// </summary>
        public void RenameColumn(string tableName, string oldColumnName, string newColumnName, Type type = null, int? fieldLength = null, bool allowNull = true)
        {
            NonQuery(DbAdapter.GetRenameColumnCommands(tableName, oldColumnName, newColumnName, type, fieldLength, allowNull), DbAdapter.GetNewConnection());
        }

        public void RenameColumn(string tableName, string oldColumnName, string newColumnName)
        {
            NonQuery(DbAdapter.GetRenameColumnCommands(tableName, oldColumnName, newColumnName), DbAdapter.GetNewConnection());
        }

        public void CreateTable(string tableName, IList<IDbColumn> columns)
        {
            NonQuery(DbAdapter.GetCreateTableCommands(tableName, columns),DbAdapter.GetNewConnection());
        }

        /// <summary>
        /// Unlike CreateTable, this runs on the caller's connection, which must already be open and
        /// stays open afterwards.
        /// </summary>
        public void OneConnectionCreateTable(string tableName, IDbConnection con, IList<IDbColumn> columns)
        {
            OneConnectionNonQuery(DbAdapter.GetCreateTableCommands(tableName, columns), con);
        }

        public void RenameTable(string oldName, string newName)
        {
            NonQuery(DbAdapter.GetRenameTableCommands(oldName, newName), DbAdapter.GetNewConnection());
        }

        public void DropColumn(string tableName, params string[] columnNames)
        {
            NonQuery(DbAdapter.GetDropColumnCommands(tableName, columnNames), DbAdapter.GetNewConnection());
        }

        /// <summary>
        /// A single command, so it uses the connection built into the command, not a separate new
        /// one.
        /// </summary>
        public void DropTable(string tableName, bool ifExistsOnly = false)
        {
            NonQuery(DbAdapter.GetDropTableCommand(tableName, ifExistsOnly));
        }

        public void DropIndex(string tableName, string indexName)
        {
            NonQuery(DbAdapter.GetDropIndexCommand(tableName, indexName));
        }

        public void DuplicateColumn(string tableName, string originalColumn, string newColumn, string columnType)
        {
            NonQuery(DbAdapter.GetDuplicateColumnCommands(tableName, originalColumn, newColumn, columnType), DbAdapter.GetNewConnection());
        }

        public void CreateIndex(string tableName, string columnName, bool unique = false, TableColumnIndexType? type = null)
        {
            NonQuery(DbAdapter.GetCreateIndexCommand(tableName, columnName, unique, type));
        }

        public void Update(string tableToBeUpdated, string fromTable, Dictionary<string, string> columnsToBeUpdated, string where)
        {
            NonQuery(DbAdapter.GetUpdateCommand(tableToBeUpdated, fromTable, columnsToBeUpdated, where));
        }

        public void RenameFullTable(string oldTableName, string newTableName, Dictionary<string, string> columnMappings)
        {
            NonQuery(DbAdapter.GetRenameFullTableCommands(oldTableName, newTableName, columnMappings), DbAdapter.GetNewConnection());
        }

        /// <summary>
        /// The names come from the reader's field metadata, not from row values, so the result of
        /// Read() is not checked.
        /// </summary>
        public IEnumerable<string> GetColumnNames(string tableName)
        {
            var output = new List<string>();
            var cmd = DbAdapter.GetCustomCommand(string.Format("SELECT * FROM {0}", tableName), null);
            // The command comes with its own connection, which is opened here and disposed of
            // after the command and reader.
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                using (cmd)
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        reader.Read();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            output.Add(reader.GetName(i));
                        }
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Each row's first column is taken as a string, one name per row, in the order the query
        /// returns them.
        /// </summary>
        public IEnumerable<string> GetTableNames()
        {
            var output = new List<string>();
            SimpleQuery(DbAdapter.GetTableNameQueryCommand(), (reader) =>
            {
                output.Add(reader.GetString(0));
            });

            return output;
        }

        /// <summary>
        /// Runs the add-column commands on the caller's open connection; AddColumn does the same on
        /// a new connection it opens and disposes of.
        /// </summary>
        public void OneConnectionAddColumn(IDbConnection con, string tableName, string newColumnName, Type newColumnType, int? fieldLength = null, object defaultValue = null, bool allowNull = true)
        {
            OneConnectionNonQuery(DbAdapter.GetAddColumnCommands(tableName, newColumnName, newColumnType, fieldLength, allowNull, defaultValue), con);
        }

        public void AddColumn(string tableName, string newColumnName, Type newColumnType, int? fieldLength = null, object defaultValue = null, bool allowNull = true)
        {
            NonQuery(DbAdapter.GetAddColumnCommands(tableName, newColumnName, newColumnType, fieldLength, allowNull, defaultValue), DbAdapter.GetNewConnection());
        }

        public void AddPrimaryColumn(string tableName, string columnName)
        {
            NonQuery(DbAdapter.GetAddPrimaryColumnCommand(tableName, columnName));
        }

        /// <summary>
        /// output is overwritten on every row, so the last row's count decides; if there are no
        /// rows, the result stays false.
        /// </summary>
        public bool TableExists(string tableName)
        {
            bool output = false;
            SimpleQuery(DbAdapter.GetCountTableCommand(tableName), (reader) =>
            {
                output = reader.GetInt32(0) > 0;
            });

            return output;
        }

        /// <summary>
        /// Each row adds its ID as a key, so two rows with the same ID make Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public Dictionary<int, ComparableVersionString> GetDbVersion()
        {
            var output = new Dictionary<int, ComparableVersionString>();

            using (var cmd = DbAdapter.GetQueryDbVersionCommand())
            {
                using (cmd.Connection)
                {
                    cmd.Connection.Open();
                    using (var reader = cmd.ExecuteReader())
                    {

                        while (reader.Read())
                        {
                            var key = reader.GetInt("ID");
                            var value = new ComparableVersionString(reader.GetString("Version"));

                            output.Add(key, value);
                        }
                    }
                }
            }


            return output;
        }

        /// <summary>
        /// Values are read from the first column only and come back in reader order; this method
        /// removes no duplicates, so it relies on the command being distinct.
        /// </summary>
        public List<object> OneConnectionDistinctSelect(IDbConnection con, string table, string column, CriteriaBase<string> criteria = null)
        {
            var output = new List<object>();

            // The command is built without being given con, so con is attached to it here; con is
            // not opened or closed by this method.
            using (var cmd = DbAdapter.GetDistinctSelectCommand(table, new List<string> { column }, criteria, new SortCriteria<string>[0]))
            {
                cmd.Connection = con;
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        output.Add(reader.GetObject(0));
                    }
                }
            }

            return output;
        }
        /// <summary>
        /// The connection is disposed when this returns, which is only safe because
        /// OneConnectionSelectQuery has already copied every value into dictionaries.
        /// </summary>
        public List<Dictionary<string, object>> SelectQuery(string tableName, params string[] columns)
        {
            using (var con = DbAdapter.GetOpenConnection())
            {
                return OneConnectionSelectQuery(con, tableName, columns);
            }
        }

        /// <summary>
        /// Each row becomes a dictionary keyed by the requested column names; for example, columns
        /// {"Id","Name"} over two rows give two dictionaries with two keys each. A column name
        /// given twice makes Add throw, and an empty columns array gives one empty dictionary per
        /// row.
        /// </summary>
        public List<Dictionary<string, object>> OneConnectionSelectQuery(IDbConnection con, string tableName, params string[] columns)
        {
            var output = new List<Dictionary<string, object>>();

            using (var cmd = DbAdapter.GetSelectQueryCommand(con, tableName, columns))
            {
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entry = new Dictionary<string, object>();
                        foreach (var c in columns)
                        {
                            entry.Add(c, reader.GetObject(c));
                        }

                        output.Add(entry);
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Runs the insert and the last-id query on the same open connection, so the id query runs
        /// in the same session as the insert.
        /// </summary>
        public int Insert(string tableName, Dictionary<string, object> entry)
        {
            using (var con = DbAdapter.GetNewConnection())
            {
                con.Open();
                using (var cmd = DbAdapter.GetInsertCommand(tableName, entry))
                {
                    cmd.Connection = con;
                    cmd.ExecuteNonQuery();
                }

                // The same alias goes to the command builder and to the read below, so the two
                // must match or the column lookup fails.
                var lastIdString = "LastId";
                var lastIdCommand = DbAdapter.GetSelectLastIdCommand(tableName, lastIdString);
                lastIdCommand.Connection = con;

                using (lastIdCommand)
                {
                    using (var reader = lastIdCommand.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            return reader.GetInt(lastIdString);
                        }
                    }
                }
            }
            // Reached only when the last-id query returns no row; -1 then stands in for the id.
            return -1;
        }

        public void Update(string tableName, Dictionary<string, object> values, CriteriaBase<string> criteria)
        {
            NonQuery(DbAdapter.GetUpdateCommand(tableName, values, criteria));
        }

        public void Delete(string tableName, CriteriaBase<string> criteria)
        {
            NonQuery(DbAdapter.GetDeleteCommand(tableName, criteria));
        }

        public void Update(string tableName, string columnName, object newValue, CriteriaBase<string> criteria)
        {
            NonQuery(DbAdapter.GetUpdateCommand(tableName, columnName, newValue, criteria));
        }

        public void Update(string tableToBeUpdated, Dictionary<string, string> columnsAndUpdate, CriteriaBase<string> criteria)
        {
            NonQuery(DbAdapter.GetUpdateCommand(tableToBeUpdated, columnsAndUpdate, criteria));
        }


        public void AddUniqueConstraint(string table, string column)
        {
            NonQuery(DbAdapter.GetAddUniqueConstraintCommand(table, column));
        }


        /// <summary>
        /// Works like TableExists: the count in the last row decides, and with no rows the result
        /// is false.
        /// </summary>
        public bool UniqueConstraintExists(string tableName, string columnName)
        {
            var output = false;

            SimpleQuery(DbAdapter.GetCountUniqueConstraintsCommand(tableName, columnName), (r) =>
            {
                output = r.GetInt32(0) > 0;
            });

            return output;
        }

        public void AlterColumn(string table, string column, Type type, int? fieldLength = null, bool allowNull = true, bool redefineCaseSensitive = false)
        {
            NonQuery(DbAdapter.GetAlterColumnCommand(table, column, type, fieldLength, allowNull, redefineCaseSensitive));
        }

        /// <summary>
        /// The connection is already open and belongs to the caller, who must dispose of it.
        /// </summary>
        public IDbConnection GetOpenConnection()
        {
            return DbAdapter.GetOpenConnection();
        }


        /// <summary>
        /// Handled entirely by the adapter; this class does not open, close or pass any connection
        /// for it.
        /// </summary>
        public void DropConstraints(string tableName, string columnName)
        {
            DbAdapter.DropConstraints(tableName, columnName);
        }
    }
}
