/*
 * Builds ADO.NET SqlCommand objects for a SQL Server database in which table and column names can
 * be stored under mapped names, and in which listed columns hold values encrypted with the
 * server's EncryptByPassPhrase function. The nested Encryption class holds static lookup tables:
 * logical table to stored table, logical column to stored column, encrypted columns per table, and
 * GUID columns per table. When its flag is off, it returns every name unchanged. Each public
 * Get...Command method maps names through _encrypter, wraps values bound for encrypted columns in
 * EncryptByPassPhrase and comparisons on them in DecryptByPassPhrase, and returns the command
 * unexecuted. Criteria trees become WHERE text in GenerateCriteriaString, which records bound
 * values in the shared _critValues dictionary; the calling method resets that dictionary first and
 * copies its entries into the command afterwards. BulkWriteTableToServer, BulkInsert and
 * DropConstraints are the members that execute statements themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.Managers;
using SolmeRa.Managers.Views;
using FebUtil.DbInterface;
using IManager = FebUtil.DbInterface.IManager;
using System.Data.Common;
using System.Globalization;
using FebUtil.DbInterface.IManager;

namespace SolmeRa.DbUtils.DbAdapters
{
    /// <summary>
    /// One instance carries a single encryption setting, fixed at construction, for every command
    /// it builds. _critValues is instance state that every criteria build rewrites. So the building
    /// of one command, parameters included, must finish before another criteria-based command is
    /// started on the same instance.
    /// </summary>
    public class SqlEncryptedDbAdapter : IDbAdapter
    {
        /// <summary>
        /// Kept as given. GetNewConnection wraps it in a fresh SqlConnection for each command.
        /// BulkWriteTableToServer hands it straight to SqlBulkCopy, which then uses a connection of
        /// its own rather than the caller's.
        /// </summary>
        private readonly string _connectionString;
        private readonly string _critParaPrefix = "@CritPara";
        /// <summary>
        /// Translates logical table and column names into stored ones. It receives the same flag as
        /// EncryptionOn, so name mapping and value encryption are switched on or off together.
        /// </summary>
        private readonly Encryption _encrypter;
        /// <summary>
        /// Gates every EncryptByPassPhrase or DecryptByPassPhrase wrapping that the adapter adds
        /// around values. When it is false, those checks ignore the lists of encrypted columns, and
        /// names pass through unmapped.
        /// </summary>
        public readonly bool EncryptionOn;
        /// <summary>
        /// Maps parameter name to bound value for the criteria of the command being built. It
        /// starts null, and GenerateCriteriaString reads its Count to number parameters. So every
        /// caller assigns a new dictionary before the first GenerateCriteriaString call, and
        /// afterwards adds the entries to the command as parameters.
        /// </summary>
        private Dictionary<string, object> _critValues;
        
        /// <summary>
        /// encryption defaults to true, so a caller that passes only a connection string gets
        /// mapped names and encrypted columns. Passing false gives logical names and plain values
        /// throughout.
        /// </summary>
        public SqlEncryptedDbAdapter(string connectionString, bool encryption = true)
        {
            _connectionString = connectionString;
            _encrypter = new Encryption(encryption);
            EncryptionOn = encryption;
        }
        #region Basic Commands
        #region Connection
        /// <summary>
        /// Returns an unopened connection. Commands built here carry such a connection, and callers
        /// either open it or replace it with one already open, as BulkWriteTableToServer and
        /// DropConstraints do.
        /// </summary>
        public IDbConnection GetNewConnection()
        {
            return new SqlConnection(_connectionString);
        }

        /// <summary>
        /// The connection is opened before it is returned, so the caller owns it and must dispose
        /// it; DropConstraints uses it inside a using block.
        /// </summary>
        public IDbConnection GetOpenConnection()
        {
            var con = GetNewConnection();
            con.Open();
            return con;
        }
        #endregion
        #region Schema Alter
        /// <summary>
        /// The table name goes in bare while the column is bracketed. With encryption on, table
        /// Cable and column GUID yield ALTER TABLE Table09 ADD UNIQUE ([Column0484]). No constraint
        /// name is given, so the server generates one.
        /// </summary>
        public IDbCommand GetAddUniqueConstraintCommand(string table, string column)
        {
            return new SqlCommand(@"ALTER TABLE " + _encrypter.GetTableName(table) + @" ADD UNIQUE ([" +
                                  _encrypter.EncryptColumnName(column) + "])", GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// The type text comes from GetDbType, so the same length, nullability and collation rules
        /// as column creation apply. Traced with encryption on: table Cable, column GUID,
        /// typeof(char), length 40 and allowNull false give ALTER TABLE Table09 ALTER COLUMN
        /// [Column0484] nvarchar(40) NOT NULL, which is the call BulkWriteTableToServer makes. An
        /// unsupported type makes GetDbType throw before any command exists.
        /// </summary>
        public IDbCommand GetAlterColumnCommand(string table, string column, Type type, int? fieldLength = null, bool allowNull = true, bool requireCaseSensitive = false)
        {
            return new SqlCommand(@"ALTER TABLE " + _encrypter.GetTableName(table) + @" ALTER COLUMN [" +
                                  _encrypter.EncryptColumnName(column) + "] " + GetDbType(type, fieldLength, allowNull, requireCaseSensitive), GetNewConnection() as SqlConnection);
        }
        #endregion
        #region Select Command
        /// <summary>
        /// Flattens a tree of related tables into one SELECT. The root is the FROM table, and each
        /// relation adds a LEFT OUTER JOIN. The column lists are concatenated in visit order, and
        /// every table's criteria are combined with AND into a single WHERE clause.
        /// </summary>
        public IDbCommand GetSelectViewCommand(RelationalTable table)
        {
            // Collect tables and criteria
            var tables = new List<RelationalTable> { table };
            // A table without criteria contributes a null here. GenerateCriteriaString renders a
            // null criterion as 1 = 1, so it narrows nothing.
            var criteria = new List<CriteriaBase<string>> { table.Criteria };

            // Starts as the root's stored name. The recursive walk extends it by reference with
            // one JOIN clause per relation.
            var allTables = _encrypter.GetTableName(table.TableName);
            if (table.Relations != null)
                foreach (var rel in table.Relations)
                {
                    // Relations are walked depth first. The order of tables, and so of the
                    // selected columns, is the root, then each related table followed at once by
                    // its own related tables.
                    RecursivelyCollectComponents(table, rel, tables, criteria, ref allTables);
                }

            // Generate column-strings
            var columnString = string.Join(", ", tables.Select(t => (string.Join(", ", t.Columns.Select(c => _encrypter.EncryptColumnName(c))))));

            // Reset before the criteria are built, so parameter numbering starts at _000 and no
            // values from an earlier command are carried over. Without this assignment, the first
            // use of the adapter would hit a null dictionary.
            _critValues = new Dictionary<string, object>();

            // Generate criteria-string
            var criteriaString = GenerateCriteriaString(CriteriaBase<string>.And(criteria), table.TableName);


            // The WHERE keyword is always written, because GenerateCriteriaString returns text
            // even for null or empty criteria. Columns go through EncryptColumnName only, with no
            // AS alias. An undotted name becomes its bare stored name, and a dotted Table.Column
            // listed as encrypted becomes a CONVERT of its decrypted value.
            var cmd = new SqlCommand(@"SELECT " + columnString + @" FROM " + allTables + @" WHERE " + criteriaString, GetNewConnection() as SqlConnection);

            // Each collected value becomes a parameter whose name matches the placeholder that
            // GenerateCriteriaString wrote into the text.
            foreach (var keys in _critValues.Keys)
            {
                cmd.Parameters.AddWithValue(keys, _critValues[keys]);
            }

            return cmd;
        }

        /// <summary>
        /// countColumn is used unmapped as the alias of the count, so the reader must look for
        /// exactly that name; only the table name is mapped.
        /// </summary>
        public IDbCommand GetCountCommand(string tableName, string countColumn, CriteriaBase<string> criteria)
        {
            var baseCommand = string.Format(@"SELECT COUNT(*) AS {0} FROM {1}", countColumn, _encrypter.GetTableName(tableName));
            // No sort, skip or take is passed, so the params array arrives empty and
            // GetCriteriaCommand adds no ORDER BY, OFFSET or FETCH.
            return GetCriteriaCommand(tableName, baseCommand, criteria);
        }

        /// <summary>
        /// Columns are written as stored AS logical, so a reader sees logical names whether or not
        /// encryption is on. skip and take are handed on to GetCriteriaCommand, which turns them
        /// into OFFSET and FETCH text.
        /// </summary>
        public IDbCommand GetSelectCommand(string tableName, CriteriaBase<string> criteria, int skip, int? take, List<string> columns, SortCriteria<string>[] sortParameter)
        {
            // Null or empty columns give *. The reader then sees stored column names, and
            // encrypted columns come back as their stored varbinary values.
            var columnString = _encrypter.GetColumnString(tableName, columns);
            var baseCommand = string.Format(@"SELECT {0} FROM {1}", columnString, _encrypter.GetTableName(tableName));
            return GetCriteriaCommand(tableName, baseCommand, criteria, skip, take, sortParameter);
        }

        /// <summary>
        /// Skip 0 and a null take are passed, so no OFFSET or FETCH is added even when sort entries
        /// are given.
        /// </summary>
        public IDbCommand GetDistinctSelectCommand(string tableName, List<string> columnNames, CriteriaBase<string> criteria, params SortCriteria<string>[] sortParameter)
        {
            var columnString = _encrypter.GetColumnString(tableName, columnNames);
            var baseCommand = string.Format(@"SELECT DISTINCT {0} FROM {1}", columnString, _encrypter.GetTableName(tableName));
            return GetCriteriaCommand(tableName, baseCommand, criteria, 0, null, sortParameter);
        }

        #endregion
        #region Id last

        public IDbCommand GetSelectLastIdCommand(string tableName, string lastIdCol)
        {
            return new SqlCommand(string.Format(@"SELECT @@IDENTITY AS {0} FROM {1}", lastIdCol, _encrypter.GetTableName(tableName)));
        }
        #endregion

        #region Insert Command
        public IDbCommand GetInsertCommand(string tableName, Dictionary<string, object> values)
        {
            var cols = new List<string>();
            var vals = new List<string>();


            // The text loop here and the parameter loop below enumerate the same dictionary's
            // keys, so each placeholder written here gets a matching parameter there.
            foreach (var colKey in values.Keys)
            {
                cols.Add(@"[" + _encrypter.EncryptColumnName(colKey) + @"]");
                // A column counts as encrypted only if three checks all pass: encryption is on,
                // the table has an entry in EncryptedColumns, and that entry lists the column
                // under its logical name. The same three checks recur throughout the adapter.
                if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(colKey))
                {
                    // The placeholder name is the same as in the plain branch; only the expression
                    // around it differs, so the parameter loop needs no special case.
                    vals.Add(string.Format("EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', @{0})", _encrypter.EncryptColumnName(colKey)));
                }
                else
                {
                    vals.Add(@"@" + _encrypter.EncryptColumnName(colKey));
                    
                }
            }

            // The trailing SELECT @@IDENTITY runs in the same batch and session as the insert.
            // This is what lets InsertReturnsId report true: the caller reads the new identity
            // from this command's own result.
            var cmd = new SqlCommand(string.Format(
                @"INSERT INTO {0} ({1}) VALUES ({2}); SELECT @@IDENTITY FROM {0};",
                _encrypter.GetTableName(tableName), string.Join(", ", cols),
                string.Join(", ", vals)), GetNewConnection() as SqlConnection);

            
            foreach (var colKey in values.Keys)
            {
                // Values are bound with AddWithValue, so the parameter type is inferred from each
                // value's runtime type. For encrypted columns, the server encrypts the bound
                // value.
                cmd.Parameters.AddWithValue(@"@" + _encrypter.EncryptColumnName(colKey), values[colKey]);
            }

            // Must come after every value is bound, so that nulls among them are replaced before
            // execution.
            DBNullifyParameters(cmd);

            return cmd;
        }
        #endregion
        #region Update Command
        public IDbCommand GetUpdateCommand(string tableName, Dictionary<string, object> entityMapping, CriteriaBase<string> criteria)
        {
            var setList = new List<string>();
            foreach (var col in entityMapping.Keys)
            {
                if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(col))
                {
                    // The column on the left stays the stored name; only the incoming value is
                    // encrypted, on the server.
                    setList.Add(string.Format("[{0}]=EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', @VAL_{0})", _encrypter.EncryptColumnName(col)));
                }
                else
                {
                    setList.Add(string.Format(@"[{0}]=@VAL_{0}", _encrypter.EncryptColumnName(col)));
                }
            }

            // Reset just before the criteria text is generated, so numbering restarts at _000 and
            // the dictionary is never null when GenerateCriteriaString reads its Count.
            _critValues = new Dictionary<string, object>();
            var cmd = new SqlCommand(string.Format(
                    @"UPDATE {0} SET {1} WHERE {2}", _encrypter.GetTableName(tableName),
                    string.Join(", ", setList), GenerateCriteriaString(criteria, tableName)), GetNewConnection() as SqlConnection);

            // Parameter names are rebuilt with the same EncryptColumnName call used for the SET
            // text, so they match the placeholders.
            foreach (var col in entityMapping.Keys)
            {
                cmd.Parameters.AddWithValue(@"@VAL_" + _encrypter.EncryptColumnName(col), entityMapping[col]);
            }

            // Adds the criteria values that GenerateCriteriaString collected while building the
            // WHERE text above.
            foreach (var critKey in _critValues.Keys)
            {
                cmd.Parameters.AddWithValue(critKey, _critValues[critKey]);
            }

            // A single pass after both groups are added turns null values of either kind into
            // DBNull.
            DBNullifyParameters(cmd);

            return cmd;
        }

        /// <summary>
        /// Copies columns from another table by joining on a condition. where is inserted verbatim
        /// as the ON condition, so it must already use stored names when encryption is on. Traced
        /// with encryption on, tableToBeUpdated Cable, fromTable CableDescription, and
        /// TypeDesignation mapped to TypeDesignation: this gives UPDATE Table09 SET
        /// Table09.Column0933 = Table10.Column0933 FROM Table09 INNER JOIN Table10 ON followed by
        /// the where text. The command has no connection.
        /// </summary>
        public IDbCommand GetUpdateCommand(string tableToBeUpdated, string fromTable,
                                           Dictionary<string, string> columnsToBeUpdated, string where)
        {
            var define = new List<string>();

            foreach (var colToUpdate in columnsToBeUpdated.Keys)
            {
                // Each pair becomes target.column = source.column, unbracketed. No
                // EncryptByPassPhrase or DecryptByPassPhrase is added, so stored bytes are copied
                // as they are.
                define.Add(string.Format("{0}.{1} = {2}.{3}", _encrypter.GetTableName(tableToBeUpdated), _encrypter.EncryptColumnName(colToUpdate),
                                         _encrypter.GetTableName(fromTable),
                                         _encrypter.EncryptColumnName(columnsToBeUpdated[colToUpdate])));
            }
            return new SqlCommand(string.Format(
                                      @"UPDATE {0} SET {2} FROM {0} INNER JOIN {1} ON {3}", _encrypter.GetTableName(tableToBeUpdated), _encrypter.GetTableName(fromTable),
                                      string.Join(", ", define), where));
        }

        #endregion

        /// <summary>
        /// Writes one row in two statements. The first updates the row whose ID equals id. The
        /// second inserts at most one row (TOP 1), and only when id is not among the table's ID
        /// values. The id is formatted into the text as an integer rather than bound as a
        /// parameter. No encrypted-column wrapping and no connection are added here.
        /// </summary>
        public IDbCommand GetSaveCommand(string tableName, Dictionary<string, object> entityMapping, int id)
        {

            var setList = new List<string>();

            foreach (var keys in entityMapping.Keys)
            {
                // Parameter names replace hyphens with underscores, since a hyphen cannot appear
                // in a T-SQL parameter name, while the bracketed column keeps its hyphen. With
                // encryption off, a key My-Col gives [My-Col]=@VAL_My_Col.
                setList.Add(@"[" + _encrypter.EncryptColumnName(keys) + @"]=@VAL_" + _encrypter.EncryptColumnName(keys).Replace('-', '_'));
            }

            var cols = new List<string>();
            var vals = new List<string>();

            foreach (var key in entityMapping.Keys)
            {
                cols.Add("[" + _encrypter.EncryptColumnName(key) + "]");
                // The VALUES placeholders use the bare @ prefix, so they differ from the @VAL_
                // names in the SET list even though they carry the same values.
                vals.Add("@" + _encrypter.EncryptColumnName(key).Replace('-', '_'));
            }

            var cmd = new SqlCommand(string.Format(@"
                    UPDATE {0} 
                        SET {1}
                        WHERE ID = {2};

                    INSERT INTO {0} ({3})
                        SELECT TOP 1 {4}
                             FROM {0}
                             WHERE {2} NOT IN (SELECT ID FROM {0});", _encrypter.GetTableName(tableName), string.Join(", ", setList.ToArray()), id,
                string.Join(", ", cols.ToArray()), string.Join(", ", vals.ToArray())));

            foreach (var key in entityMapping.Keys)
            {
                // Each value is bound twice, once under @VAL_ for the UPDATE and once under @ for
                // the INSERT, because the two statements name their placeholders differently.
                cmd.Parameters.AddWithValue("@VAL_" + _encrypter.EncryptColumnName(key).Replace('-', '_'), entityMapping[key]);
                cmd.Parameters.AddWithValue("@" + _encrypter.EncryptColumnName(key).Replace('-', '_'), entityMapping[key]);
            }

            DBNullifyParameters(cmd);

            return cmd;
        }

        #region Delete Command
        /// <summary>
        /// With null criteria no WHERE clause is added, so the statement removes every row of the
        /// table.
        /// </summary>
        public IDbCommand GetDeleteCommand(string tableName, CriteriaBase<string> criteria)
        {
            // Generate criteria-string
            var baseCommand = string.Format(@"DELETE FROM {0}", _encrypter.GetTableName(tableName));

            return GetCriteriaCommand(tableName, baseCommand, criteria);
        }
        #endregion
        #region Rename Column
        /// <summary>
        /// Returns the rename, plus an ALTER COLUMN when type is given. The ALTER must run after
        /// the rename, because it names the new column. Traced with encryption on, renaming column
        /// CableWeight of Cable to Comments gives sp_RENAME 'Table09.[Column0236]' , 'Column0322',
        /// 'COLUMN'. Both names must exist in ColumnMapping, or EncryptColumnName throws. Neither
        /// command has a connection.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameColumnCommands(string tableName, string oldColumnName, string newColumnName, Type type, int? fieldLength = null, bool allowNull = true)
        {
            var cmds = new List<IDbCommand>
                   {
                       new SqlCommand(@"sp_RENAME '" + _encrypter.GetTableName(tableName) + @".[" +
                                      _encrypter.EncryptColumnName(oldColumnName) + "]' , '" +
                                      _encrypter.EncryptColumnName(newColumnName) + "', 'COLUMN'")
                   };

            // Here the table name is wrapped in brackets, unlike most other commands. GetDbType is
            // called without the case-sensitive collation.
            if (type != null)
                cmds.Add(
                    new SqlCommand(@"ALTER TABLE [" + _encrypter.GetTableName(tableName) + @"] ALTER COLUMN [" +
                                   _encrypter.EncryptColumnName(newColumnName) +
                                   "] " + GetDbType(type, fieldLength, allowNull)));

            return cmds;
        }

        /// <summary>
        /// A null type makes the list hold only the sp_RENAME command, which is the form
        /// GetRenameFullTableCommands uses.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameColumnCommands(string tableName, string oldColumnName, string newColumnName)
        {
            return GetRenameColumnCommands(tableName, oldColumnName, newColumnName, null, null);
        }
        #endregion
        #region Add Column
        /// <summary>
        /// A string default has its quotes doubled. Worked example: O'Brien becomes 'O''Brien'.
        /// Booleans become 1 or 0, dates an invariant date literal, and other values are written
        /// with ToString().
        /// </summary>
        private IDbCommand GetAddColumnCommand(string tableName, string columnName, string columnType, object defaultValue = null)
        {
            // The column name is written without brackets, and columnType is inserted as given;
            // only the names are mapped.
            var cmd = new SqlCommand(
                string.Format(@"ALTER TABLE {0} ADD {1} {2}", _encrypter.GetTableName(tableName),
                              _encrypter.EncryptColumnName(columnName), columnType), GetNewConnection() as SqlConnection);

            // A DEFAULT clause is added only for a non-null defaultValue. Without one, existing
            // rows get NULL in the new column, and adding a NOT NULL column to a table that
            // already has rows fails on the server.
            if (defaultValue != null)
                cmd.CommandText += " DEFAULT " +
                                   (defaultValue.GetType() == typeof(string)
                                        ? "'" + defaultValue.ToString().Replace("'", "''") + "'"
                                        : defaultValue is bool
                                            ? ((bool)defaultValue ? "1" : "0")
                                            : defaultValue is DateTime
                                                ? "'" + ((DateTime)defaultValue).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'"
                                                : defaultValue.ToString());

            return cmd;
        }

        /// <summary>
        /// Always a one-element list. GetDbType decides the type text, so an unsupported type
        /// throws NotImplementedException here, before any command is built.
        /// </summary>
        public IEnumerable<IDbCommand> GetAddColumnCommands(string tableName, string columnName, Type type, int? fieldLength, bool allowNull, object defaultValue)
        {
            return new List<IDbCommand>
                   {
                       GetAddColumnCommand(tableName, columnName, GetDbType(type, fieldLength, allowNull),
                                           defaultValue),
                   };
        }

        /// <summary>
        /// Maps a .NET type to a SQL Server column type. The supported types are char and string,
        /// bool, float, int, DateTime, short and byte[]; any other, such as long, double or
        /// decimal, throws NotImplementedException. The collation is appended before NOT NULL, the
        /// order SQL Server expects in a column definition.
        /// </summary>
        private string GetDbType(Type type, int? fieldLength, bool allowNull, bool requireCaseSensitive = false)
        {
            string typeString;
            if (type == typeof(char) || type == typeof(string))
            {

                // Traced: length 50 gives nvarchar(50), while null, 0 or 300 give nvarchar(max).
                // Any length above 255 goes to max.
                typeString = fieldLength == null || fieldLength == 0 || fieldLength > 255
                    ? @"nvarchar(max)"
                    : string.Format(@"nvarchar({0})", fieldLength);
            }
            else if (type == typeof(bool))
            {
                typeString = @"bit";
            }
            else if (type == typeof(float))
            {
                typeString = @"real";
            }
            else if (type == typeof(int))
            {
                typeString = @"int";
            }
            else if (type == typeof(DateTime))
            {
                typeString = @"datetime";
            }
            else if (type == typeof(short))
            {
                typeString = @"smallint";
            }
            else if (type == typeof(byte[]))
            {
                // A byte[] with length 8000 or less gives varbinary(n), so 16 gives varbinary(16).
                // A null length or anything above 8000 gives varbinary(max).
                typeString = @"varbinary(" + ((fieldLength != null && fieldLength <= 8000) ? fieldLength.ToString() : "max") + ")";
            }
            else throw new NotImplementedException();

            // SQL_Latin1_General_CP1_CS_AS is case- and accent-sensitive, so comparisons and
            // unique constraints on the column treat 'a' and 'A' as different. The server rejects
            // a COLLATE clause on non-text types, so the flag should only be set for char or
            // string.
            if (requireCaseSensitive) typeString += " COLLATE SQL_Latin1_General_CP1_CS_AS";

            if (!allowNull)
                typeString += " NOT NULL";

            return typeString;

        }
        #endregion
        #region Drop Column
        /// <summary>
        /// Returns one command per name, each guarded by IF EXISTS on sys.columns, so a missing
        /// column is skipped instead of failing. The sequence comes from a lazy Select: every
        /// enumeration creates new SqlCommand objects, and none of them has a connection.
        /// </summary>
        public IEnumerable<IDbCommand> GetDropColumnCommands(string tableName, params string[] columnNames)
        {
            return columnNames.Select(c => new SqlCommand(string.Format(
                @"IF EXISTS (SELECT * FROM sys.columns WHERE Name = N'{1}' AND Object_ID = Object_ID(N'{0}')) BEGIN ALTER TABLE {0} DROP COLUMN {1} END",
                _encrypter.GetTableName(tableName), _encrypter.EncryptColumnName(c))));
        }
        #endregion

        #region Drop Constraints

        /// <summary>
        /// indexName goes in verbatim; only the table name is mapped. DropConstraints calls this
        /// with names read from sys.indexes, which are already the server's own names.
        /// </summary>
        private IDbCommand GetDropConstraintCommand(string tableName, string indexName)
        {
            return new SqlCommand("ALTER TABLE " + _encrypter.GetTableName(tableName) + " DROP CONSTRAINT " + indexName, GetNewConnection() as SqlConnection);
        }

        #endregion
        #region Drop Index
        /// <summary>
        /// Uses the table.[index] form of DROP INDEX. indexName is bracketed but not mapped.
        /// </summary>
        public IDbCommand GetDropIndexCommand(string tableName, string indexName)
        {
            return new SqlCommand("DROP INDEX " + _encrypter.GetTableName(tableName) + @".[" + indexName + "]", GetNewConnection() as SqlConnection);
        }
        #endregion
        #region Drop Table
        /// <summary>
        /// With ifExistsOnly, OBJECT_ID with type 'U' (user table) guards the DROP, so a missing
        /// table is not an error.
        /// </summary>
        public IDbCommand GetDropTableCommand(string tableName, bool ifExistsOnly = false)
        {
            if (ifExistsOnly)
                return new SqlCommand(string.Format("IF OBJECT_ID('{0}', 'U') IS NOT NULL DROP TABLE {0}", _encrypter.GetTableName(tableName)), GetNewConnection() as SqlConnection);
            return new SqlCommand(string.Format("DROP TABLE {0}", _encrypter.GetTableName(tableName)), GetNewConnection() as SqlConnection);
        }
        #endregion

        #region CopyColumn

        /// <summary>
        /// Copies the whole column in place for every row. The names are mapped but not bracketed.
        /// </summary>
        public IDbCommand GetCopyColumnCommand(string tableName, string oldColumnName, string newColumnName)
        {
            return new SqlCommand(string.Format("UPDATE {0} SET {1} = {2}", _encrypter.GetTableName(tableName),
                _encrypter.EncryptColumnName(newColumnName), _encrypter.EncryptColumnName(oldColumnName)), GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// The ADD must run before the UPDATE, since the copy writes into the column that the first
        /// command creates. columnType is raw SQL type text and does not pass through GetDbType.
        /// </summary>
        public IEnumerable<IDbCommand> GetDuplicateColumnCommands(string tableName, string originalColumn, string newColumn, string columnType)
        {
            return new List<IDbCommand>()
                   {
                       GetAddColumnCommand(tableName, newColumn, columnType),
                       GetCopyColumnCommand(tableName, originalColumn, newColumn)
                   };
        }



        #endregion

        #region Create Index
        /// <summary>
        /// Index names follow INDEX_&lt;stored table&gt;_&lt;stored column&gt;_UQ or _IX.
        /// DropConstraints relies on the INDEX_ prefix to choose DROP INDEX over DROP CONSTRAINT.
        /// Traced with encryption on: Cable, Manufacturer and unique give CREATE UNIQUE INDEX
        /// [INDEX_Table09_Column0623_UQ] ON Table09 ([Column0623]).
        /// </summary>
        public IDbCommand GetCreateIndexCommand(string tableName, string columnName, bool unique = true, IManager.TableColumnIndexType? type = null)
        {
            var typeStr = string.Empty;
            return new SqlCommand(
                "CREATE " + (unique ? "UNIQUE " : "") + "INDEX [INDEX_" + _encrypter.GetTableName(tableName) + "_" + _encrypter.EncryptColumnName(columnName) + "_" + (unique ? "UQ" : "IX") + "] ON " + _encrypter.GetTableName(tableName) + " ([" + _encrypter.EncryptColumnName(columnName) + @"])" + typeStr,
                GetNewConnection() as SqlConnection);

        }
        #endregion

        #region Truncate
        /// <summary>
        /// TRUNCATE removes all rows and resets the table's identity seed. The command has no
        /// connection.
        /// </summary>
        public IEnumerable<IDbCommand> GetTruncateCommands(string tableName, string idColumnName)
        {
            return new List<IDbCommand>
            {
                new SqlCommand(string.Format(@"TRUNCATE TABLE {0}",_encrypter.GetTableName(tableName)))
            };
        }
        #endregion
        #region Rename Table

        /// <summary>
        /// Both names pass through GetTableName. With encryption on, the new name must already be a
        /// key in TableMapping, or TableNameNotFound is thrown while the command is being built.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameTableCommands(string oldName, string newName)
        {
            return new List<IDbCommand>
            {
                new SqlCommand(string.Format("sp_rename '{0}', '{1}'", _encrypter.GetTableName(oldName), _encrypter.GetTableName(newName)))
            };
        }

        /// <summary>
        /// The column renames come first, and all of them address the table by its old name, so
        /// they must run before the table rename at the end of the list.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameFullTableCommands(string oldTableName, string newTableName,
                                                                  Dictionary<string, string> columnMappings)
        {
            var cmds = new List<IDbCommand>();
            foreach (var columnName in columnMappings.Keys)
            {
                cmds.AddRange(GetRenameColumnCommands(
                    oldTableName,
                    columnName,
                    columnMappings[columnName]));
            }
            cmds.AddRange(GetRenameTableCommands(oldTableName,
                                                 newTableName));
            return cmds;
        }
        #endregion

        /// <summary>
        /// Adds an int IDENTITY(1,1) NOT NULL column, so the server numbers any existing rows from
        /// 1 upward.
        /// </summary>
        public IDbCommand GetAddPrimaryColumnCommand(string tableName, string columnName)
        {
            return GetAddColumnCommand(tableName, columnName, "[int] IDENTITY(1,1) NOT NULL");
        }
        #region SelectAll
        /// <summary>
        /// Neither names nor values are translated, so the result holds stored column names, and
        /// encrypted columns appear as their varbinary contents.
        /// </summary>
        public IDbCommand GetSelectAllCommand(string table)
        {
            return new SqlCommand(string.Format("SELECT * FROM {0}", _encrypter.GetTableName(table)), GetNewConnection() as SqlConnection);
        }
        #endregion
        #region Create Table
        /// <summary>
        /// Builds CREATE TABLE from a schema table whose rows carry ColumnName, DataType,
        /// ColumnSize and AllowDBNull, the columns that IDataReader.GetSchemaTable produces. Each
        /// included column's logical name is added to columnList, and a null list is replaced by a
        /// new one. Both the command and the filled list reach the caller.
        /// </summary>
        public IDbCommand GetCreateTableCommand(DataTable shema, ref List<string> columnList)
        {
            var defList = new List<string>();

            if (columnList == null)
                columnList = new List<string>();

            foreach (DataRow row in shema.Rows)
            {
                string colName = (string)row[shema.Columns["ColumnName"]];
                // Columns not listed as encrypted for this table are mapped to stored names, while
                // listed ones keep their logical names. BulkWriteTableToServer later reads them by
                // that name, encrypts them into a new column under the stored name, and drops the
                // logical one. shema.TableName is expected to be the logical table name.
                if (!Encryption.EncryptedColumns.ContainsKey(shema.TableName) || !Encryption.EncryptedColumns[shema.TableName].Contains(colName))
                {
                    try { colName = _encrypter.EncryptColumnName(colName); }
                    catch (SqlAdapterException e)
                    {
                        // A column absent from ColumnMapping is left out entirely: it is neither
                        // defined nor added to columnList. Any other adapter error, such as an
                        // unknown table, propagates.
                        if (e.Type == SqlAdapterExceptionType.ColumnNameNotFound) continue;
                        throw;
                    }
                }

                Type type = (Type)row[shema.Columns["DataType"]];
                // ColumnSize becomes the field length. A string column of size 50 becomes
                // nvarchar(50), and a size above 255 becomes nvarchar(max).
                int lang = (int)row[shema.Columns["ColumnSize"]];
                bool allowNull = (bool)row[shema.Columns["AllowDBNull"]];
                // GetDbType runs before the ID check below, so an unsupported DataType throws even
                // for the ID column, whose type text is then replaced.
                string defType = GetDbType(type, lang, allowNull);

                // Identifikasjon er unik og må defineres som identitet
                if (colName == "ID" || colName == "Column0497")
                {
                    defList.Add(string.Format(@"[{0}] [int] IDENTITY(1,1) NOT NULL", colName));
                }
                else
                {
                    defList.Add(string.Format(@"[{0}] {1}", colName, defType));
                }


                // Keep track of column names so that we don't have to encrypt them once again..
                columnList.Add((string)row[shema.Columns["ColumnName"]]);
            }

            // The stored table name is bracketed under the dbo schema, and the column definitions
            // are joined with commas in the order of the schema rows.
            return new SqlCommand(string.Format(@"CREATE TABLE [dbo].[{0}]({1}) ON [PRIMARY]", _encrypter.GetTableName(shema.TableName), string.Join(",", defList)), GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// For callers that only need the command; the list of column names is discarded.
        /// </summary>
        public IDbCommand GetCreateTableCommand(DataTable shema)
        {
            var defList = new List<string>();
            return GetCreateTableCommand(shema, ref defList);
        }

        /// <summary>
        /// Builds CREATE TABLE from column descriptors. A DbPrimaryColumn becomes int IDENTITY(1,1)
        /// NOT NULL. A column listed as encrypted becomes varbinary(8000) whatever its declared
        /// type, which is the largest non-max varbinary and the upper size of an
        /// EncryptByPassPhrase result. Every other column takes its type from GetDbType.
        /// </summary>
        public IEnumerable<IDbCommand> GetCreateTableCommands(string tableName, IList<IDbColumn> columns)
        {

            var defList = new List<string>();

            foreach (var col in columns)
            {
                if (col is DbPrimaryColumn)
                {
                    defList.Add(@"[" + _encrypter.EncryptColumnName(col.Name) +
                                          @"] [int] IDENTITY(1,1) NOT NULL");
                    continue;
                }
                // Every column that is not a DbPrimaryColumn must be a DbColumn. Otherwise the
                // as-cast gives null, and the member access that follows throws
                // NullReferenceException.
                var c = col as FebUtil.DbInterface.IManager.DbColumn;

                var type = (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(col.Name))
                    ? "varbinary(8000)"
                    : GetDbType(c.Type, c.FieldLength, c.AllowNull);

                defList.Add(@"[" + _encrypter.EncryptColumnName(c.Name) +
                            @"] " + type);

            }

            // The single CREATE TABLE is returned in a list to fit the interface's multi-command
            // shape.
            var cmdTxt = string.Format(@"CREATE TABLE [dbo].[{0}]({1}) ON [PRIMARY]", _encrypter.GetTableName(tableName), string.Join(",", defList));

            return new List<IDbCommand> { new SqlCommand(cmdTxt, GetNewConnection() as SqlConnection) };
        }

        #endregion
        #region Id Insert ON/OFF
        /// <summary>
        /// IDENTITY_INSERT applies only to the current session, and only one table per session can
        /// have it ON. This command and the inserts with explicit IDs must therefore share one
        /// connection, and the caller replaces the new connection attached here with that one.
        /// </summary>
        public IDbCommand GetIdInsertOnCommand(string table)
        {
            return new SqlCommand(String.Format(@"SET IDENTITY_INSERT {0} ON", _encrypter.GetTableName(table)), GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// Turns the setting off again. The same rule applies: it must run on the session where
        /// GetIdInsertOnCommand ran.
        /// </summary>
        public IDbCommand GetIdInsertOffCommand(string table)
        {
            return new SqlCommand(String.Format(@"SET IDENTITY_INSERT {0} OFF", _encrypter.GetTableName(table)), GetNewConnection() as SqlConnection);
        }
        #endregion
        #region Bulk insert
        /// <summary>
        /// Copies rows from reader into the stored table. Then, if encryption is on and the table
        /// has encrypted columns, it converts each of them, and finally it reshapes the table's
        /// GUID column. The conversion expects the layout made by GetCreateTableCommand(DataTable),
        /// where encrypted columns still carry their logical names after the copy.
        /// </summary>
        public void BulkWriteTableToServer(IDbConnection openConnection, string table, IDataReader reader)
        {
            // SqlBulkCopy uses its own connection built from the connection string, separate from
            // openConnection. KeepIdentity writes the reader's identity values instead of letting
            // the server number the rows, and the timeout is 600 seconds.
            using (var bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.KeepIdentity))
            {
                bulkCopy.BulkCopyTimeout = 600;
                bulkCopy.DestinationTableName = _encrypter.GetTableName(table);
                bulkCopy.WriteToServer(reader);
            }

            if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(table))
            {
                foreach (var c in Encryption.EncryptedColumns[table])
                {
                    // For each encrypted column, three statements run in order on openConnection:
                    // add a varbinary(8000) column under the stored name, fill it by encrypting
                    // the logical-name column, then drop the logical-name column. Running the drop
                    // earlier would lose the data before it is copied.
                    using (var cmd = new SqlCommand(string.Format(@"ALTER TABLE {0} ADD {1} varbinary(8000)",
                        _encrypter.GetTableName(table), _encrypter.EncryptColumnName(c)), openConnection as SqlConnection))
                    { cmd.ExecuteNonQuery(); }

                    // The source c is named by its logical name and the target by its stored one.
                    // Traced for Cable and Manufacturer: UPDATE Table09 SET Column0623 =
                    // EncryptByPassPhrase with the passphrase literal around Manufacturer.
                    using (var cmd = new SqlCommand(
                        string.Format(@"UPDATE {0} SET {1} = EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {2})",
                        _encrypter.GetTableName(table), _encrypter.EncryptColumnName(c), c), openConnection as SqlConnection))
                    { cmd.ExecuteNonQuery(); }

                    // The dropped column is addressed by its logical name c, the column the bulk
                    // copy filled.
                    using (var cmd = new SqlCommand(
                        string.Format(@"ALTER TABLE {0} DROP COLUMN {1}",
                        _encrypter.GetTableName(table), c), openConnection as SqlConnection)) { cmd.ExecuteNonQuery(); }
                }
            }

            // Runs whenever the table has a GUID entry, independent of EncryptionOn. With
            // encryption off, the names pass through unmapped.
            if (Encryption.GuidColumns.ContainsKey(table))
            {
                // The helper attaches a fresh unopened connection, which is replaced by
                // openConnection before execution. char with length 40 and allowNull false gives
                // nvarchar(40) NOT NULL. For the ALTER to succeed, existing values must fit in 40
                // characters and contain no NULL; for the UNIQUE constraint that follows, they
                // must have no duplicates.
                using (var cmd = GetAlterColumnCommand(table, Encryption.GuidColumns[table], typeof(char), 40, false))
                { cmd.Connection = openConnection; cmd.ExecuteNonQuery(); }
                using (var cmd =
                    GetAddUniqueConstraintCommand(table, Encryption.GuidColumns[table]))
                { cmd.Connection = openConnection; cmd.ExecuteNonQuery(); }
            }
        }
        #endregion

        /// <summary>
        /// Counts rows in INFORMATION_SCHEMA.TABLES that have the stored name, bound as a
        /// parameter. A result above zero means a table or view with that name exists in some
        /// schema.
        /// </summary>
        public IDbCommand GetCountTableCommand(string tableName)
        {
            var cmd =
                new SqlCommand(
                    @"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName",
                    GetNewConnection() as SqlConnection);
            cmd.Parameters.AddWithValue("@TableName", _encrypter.GetTableName(tableName));
            return cmd;
        }

        /// <summary>
        /// Traced with encryption on: Version maps to Table43, and ID and Version map to Column0497
        /// and Column1034, neither of them encrypted. The text is SELECT Column0497 AS ID,
        /// Column1034 AS Version FROM Table43.
        /// </summary>
        public IDbCommand GetQueryDbVersionCommand()
        {
            var table = "Version";
            var cols = new List<string> { "ID", "Version" };
            return new SqlCommand(String.Format(@"SELECT {0} FROM {1}", _encrypter.GetColumnString(table, cols), _encrypter.GetTableName(table)), GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// Gives the query a new unopened connection; the overload below lets the caller supply
        /// one, for example one already open.
        /// </summary>
        public IDbCommand GetSelectQueryCommand(string tableName, string[] columns)
        {
            return GetSelectQueryCommand(GetNewConnection(), tableName, columns);
        }
        /// <summary>
        /// Columns are aliased back to logical names by GetColumnString. A null or empty array
        /// selects *.
        /// </summary>
        public IDbCommand GetSelectQueryCommand(IDbConnection con, string tableName, string[] columns)
        {
            var cols = _encrypter.GetColumnString(tableName, columns);
            return new SqlCommand(String.Format(@"SELECT {0} FROM {1}", cols, _encrypter.GetTableName(tableName)), con as SqlConnection);
        }

        /// <summary>
        /// Splits many rows into multi-row INSERT commands. The column list comes from the first
        /// entity, so every entity must have the same keys in the same order, and an empty sequence
        /// throws at ElementAt(0). Parameters are named @&lt;stored column&gt;_&lt;entity
        /// index&gt;, with the index counted over the whole sequence, so names stay unique across
        /// batches. The sequence is enumerated again by every ElementAt and Count call, so a lazy
        /// query is re-evaluated each time.
        /// </summary>
        public IEnumerable<IDbCommand> GetMultipleInsertCommands(string tableName, IEnumerable<Dictionary<string, object>> mappedEntities)
        {
            // Stored column names are bracketed once for all batches, in the key order of the
            // first entity.
            var cols = string.Join(", ", mappedEntities.ElementAt(0).Keys.Select(col => string.Format("[{0}]", _encrypter.EncryptColumnName(col))));
            var sets = new List<string>();

            var parameters = new Dictionary<string, object>();

            var cmds = new List<IDbCommand>();

            for (int count = 0; count < mappedEntities.Count(); count++)
            {
                var entity = new List<string>();
                foreach (var prop in mappedEntities.ElementAt(count).Keys)
                {
                    string param = string.Format(@"@{0}_{1}", _encrypter.EncryptColumnName(prop), count);
                    // For encrypted columns the placeholder is wrapped in EncryptByPassPhrase,
                    // while the bound parameter keeps its plain name.
                    entity.Add(EncryptionOn &&
                               Encryption.EncryptedColumns.ContainsKey(tableName) &&
                               Encryption.EncryptedColumns[tableName].Contains(prop)
                                   ? string.Format("EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0})", param)
                                   : param);
                    // Add would throw on a repeated name, but the entity index in each name keeps
                    // them distinct.
                    parameters.Add(param, mappedEntities.ElementAt(count)[prop]);
                }

                sets.Add(string.Format("({0})", string.Join(", ", entity)));

                // A batch is cut when the parameters collected so far, plus the total entity
                // count, exceed MaxParameterCount (2000). Traced: with 10 columns and 500
                // entities, 10 per row plus 500 first passes 2000 after the 151st entity, so the
                // first command holds 151 rows and 1510 parameters. With 3 columns and 500
                // entities, 1500 plus 500 is exactly 2000, not above it, so one command holds
                // every row. With 1 column and 2000 entities, every entity gets its own command.
                if (parameters.Count + mappedEntities.Count() > MaxParameterCount) // Save and reset command if we reached the command parameter limit
                {
                    cmds.Add(ParamsToCommand(tableName, cols, parameters, sets));
                    // After a flush both collections are cleared while count keeps running, so the
                    // next batch's parameter names continue from the current entity index.
                    parameters.Clear();
                    sets.Clear();
                }
            }

            // The remaining tuples, if any, become the last command, so no empty INSERT is
            // produced.
            if (sets.Count > 0)
                cmds.Add(ParamsToCommand(tableName, cols, parameters, sets));

            return cmds;
        }

        /// <summary>
        /// Writes entities through SqlBulkCopy on the given connection without any encryption step,
        /// which is why CanBulkInsert returns false for tables with encrypted columns when
        /// encryption is on. Column names and types come from the first entity; a null value there
        /// gives a column of the DataColumn default type, string. An empty sequence throws at
        /// ElementAt(0).
        /// </summary>
        public void BulkInsert(IDbConnection connection, string tableName,
            IEnumerable<Dictionary<string, object>> entities)
        {
            var tbl = new DataTable(_encrypter.GetTableName(tableName));
            tbl.Columns.AddRange(entities.ElementAt(0).Keys.Select(k => entities.ElementAt(0)[k] == null ? new DataColumn(_encrypter.EncryptColumnName(k)) : new DataColumn(_encrypter.EncryptColumnName(k), entities.ElementAt(0)[k].GetType())).ToArray());

            foreach (var entity in entities)
            {
                // Select(v => v) just copies Values into an array. Positions decide which column
                // each value fills, so every dictionary must list its keys in the same order as
                // the first.
                tbl.Rows.Add(entity.Values.Select(v => v).ToArray());
            }

            using (SqlBulkCopy bcp = new SqlBulkCopy((connection as SqlConnection)))
            {
                bcp.DestinationTableName = _encrypter.GetTableName(tableName);

                // Each DataTable column is mapped to the destination column with the same stored
                // name, so the column order of the destination table does not matter.
                foreach (DataColumn c in tbl.Columns)
                {
                    bcp.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                }

                bcp.WriteToServer(tbl);
            }
        }

        private SqlCommand ParamsToCommand(string tableName, string cols, Dictionary<string, object> parameters,
            List<string> valueSets)
        {
            var cmd = new SqlCommand(
                string.Format(@"INSERT INTO {0} ({1}) VALUES {2}; SELECT @@IDENTITY FROM {0};",
                    _encrypter.GetTableName(tableName), cols,
                    string.Join(", ", valueSets)), GetNewConnection() as SqlConnection);

            foreach (var key in parameters.Keys)
            {
                cmd.Parameters.AddWithValue(key, parameters[key]);
            }

            DBNullifyParameters(cmd);

            return cmd;
        }

        /// <summary>
        /// Same shape as GetSelectCommand but without paging or sorting, so the params array
        /// arrives empty.
        /// </summary>
        public IDbCommand GetSelectPropertiesCommand(string tableName, List<string> columnNames, CriteriaBase<string> criteria)
        {
            var columnString = _encrypter.GetColumnString(tableName, columnNames);
            var baseCommand = string.Format(@"SELECT {0} FROM {1}", columnString, _encrypter.GetTableName(tableName));
            return this.GetCriteriaCommand(tableName, baseCommand, criteria);
        }

        /// <summary>
        /// Sets one column for all rows matching criteria. The value parameter has a fixed long
        /// name so that it cannot collide with the numbered criteria parameters, and for an
        /// encrypted column the server encrypts it. The column name is mapped but not bracketed.
        /// </summary>
        public IDbCommand GetUpdateCommand(string tableName, string columnName, object newValue, CriteriaBase<string> criteria)
        {
            const string newValueParameter = "@UpdateCommandNewValueParameterName";
            // Uses the same three checks as GetInsertCommand to decide whether the value is
            // wrapped in EncryptByPassPhrase.
            var valueString = EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(columnName)
                ? string.Format("EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0})", newValueParameter)
                : newValueParameter;
            var baseCommand = string.Format(@"UPDATE {0} SET {1} = {2}", _encrypter.GetTableName(tableName), _encrypter.EncryptColumnName(columnName), valueString);

            // GetCriteriaCommand has already added the criteria parameters. The new value is added
            // after them, and then one pass turns nulls of both kinds into DBNull. With null
            // criteria the update applies to every row.
            var cmd = this.GetCriteriaCommand(tableName, baseCommand, criteria) as SqlCommand;
            cmd.Parameters.AddWithValue(newValueParameter, newValue);
            DBNullifyParameters(cmd);

            return cmd;
        }

        /// <summary>
        /// Each value in columnsAndUpdate is a composite format string in which {0} stands for the
        /// column's stored name. Traced with encryption on: OrderCounter mapped to "{0} + 1" gives
        /// Column0675 = Column0675 + 1. Literal braces in an expression must be doubled. No
        /// parameters or encryption are added, so the expressions are sent as written.
        /// </summary>
        public IDbCommand GetUpdateCommand(string tableToBeUpdated, Dictionary<string, string> columnsAndUpdate, CriteriaBase<string> criteria)
        {
            var columnUpdateString = string.Join(",", columnsAndUpdate.Keys.Select(c => string.Format("{0} = {1}", _encrypter.EncryptColumnName(c), string.Format(columnsAndUpdate[c], _encrypter.EncryptColumnName(c)))));
            var baseComand = string.Format(@"UPDATE {0} SET {1}", _encrypter.GetTableName(tableToBeUpdated), columnUpdateString);

            return this.GetCriteriaCommand(tableToBeUpdated, baseComand, criteria) as SqlCommand;
        }

        #region Helper Functions

        /// <summary>
        /// Adds the relation's target table, appends its LEFT OUTER JOIN clause and its criteria,
        /// and then recurses into the target's own relations. The relations must form a tree,
        /// because a cycle would recurse without end. The source and target properties go through
        /// EncryptColumnName, so they are given as Table.Column or as bare column names. With
        /// encryption on, a dotted name of an encrypted column becomes a decrypting CONVERT
        /// expression.
        /// </summary>
        private void RecursivelyCollectComponents(RelationalTable table, TableRelation relation, List<RelationalTable> tables, List<CriteriaBase<string>> criteria, ref string allTables)
        {
            tables.Add(relation.TargetTable);
            allTables +=
                " LEFT OUTER JOIN " + _encrypter.GetTableName(relation.TargetTable.TableName) + " ON " +
                _encrypter.EncryptColumnName(relation.SourceTableProperty) +
                " = " + _encrypter.EncryptColumnName(relation.TargetTableProperty);
            criteria.Add(relation.TargetTable.Criteria);

            if (relation.TargetTable.Relations == null) return;
            foreach (var rel in relation.TargetTable.Relations)
                RecursivelyCollectComponents(relation.TargetTable, rel, tables, criteria, ref allTables);

        }

        /// <summary>
        /// Appends WHERE, ORDER BY and OFFSET/FETCH to a base statement and binds the criteria
        /// parameters. Callers that omit sortParameters pass an empty array, not null, so they go
        /// past the early return.
        /// </summary>
        private IDbCommand GetCriteriaCommand(string tableName, string commandString, CriteriaBase<string> criteria, int skip = 0, int? take = null, params SortCriteria<string>[] sortParameters)
        {
            // Reached only when criteria and an explicitly null sort array arrive together. The
            // command then has no WHERE and no connection.
            if (criteria == null && sortParameters == null)
                return new SqlCommand(commandString);

            if (criteria != null)
            {
                // A new dictionary for each criteria build, so numbering restarts at _000.
                _critValues = new Dictionary<string, object>();
                var whereString = GenerateCriteriaString(criteria, tableName);
                commandString = string.Format(@"{0} WHERE {1}", commandString, whereString);
            }

            if (sortParameters != null)
            {
                var sortString = new List<string>();
                foreach (var sortParam in sortParameters)
                {
                    // Null sort entries are skipped, and when none remain no ORDER BY is written.
                    if (sortParam == null) continue;
                    // SortEnum is written without name mapping or brackets, so it must be a name
                    // the server can resolve, such as an AS alias from the SELECT list, which SQL
                    // Server accepts in ORDER BY. Traced: SortEnum CableWeight, ascending, gives
                    // ORDER BY CableWeight ASC.
                    sortString.Add(string.Format("{0} {1}", sortParam.SortEnum, sortParam.SortAscending ? "ASC" : "DESC"));
                }
                if (sortString.Count > 0)
                    commandString += " ORDER BY " + string.Join(", ", sortString.ToArray());
            }

            // SQL Server accepts OFFSET only after an ORDER BY, and FETCH only after OFFSET, so a
            // positive skip or a take needs at least one sort entry.
            if (skip > 0 || take != null)
                commandString = string.Format("{0} OFFSET {1} ROWS", commandString, skip);
            // Traced: skip 20 with take 10 gives OFFSET 20 ROWS FETCH NEXT 10 ROWS ONLY. Skip 0
            // with take 10 gives OFFSET 0 ROWS FETCH NEXT 10 ROWS ONLY. Skip 0 with no take adds
            // nothing.
            if (take != null)
                commandString = string.Format("{0} FETCH NEXT {1} ROWS ONLY", commandString, take);
            var cmd = new SqlCommand(commandString, GetNewConnection() as SqlConnection);

            // Every entry currently in _critValues becomes a parameter of this command, under the
            // name that appears in the text.
            if(_critValues != null)
                foreach (var critKey in _critValues.Keys)
                {
                    cmd.Parameters.AddWithValue(critKey, _critValues[critKey]);
                }

            return cmd;
        }

        private string GenerateCriteriaString(CriteriaBase<string> criteria, string tableName)
        {
            if (criteria == null) return "1 = 1";

            string critKey = string.Format("{0}_{1:000}", _critParaPrefix, _critValues.Count);

            switch (criteria.CriteriaMode)
            {
                // The negated subtree is generated in full first, so its parameters are numbered
                // before anything that follows. The parentheses make NOT apply to the whole
                // subtree.
                case CriteriaModeEnum.Not: // Ikke
                    var negate = (NotCriteria<string>)criteria;
                    var negationString = GenerateCriteriaString(negate.NegatedCriteria, tableName);
                    return @"NOT (" + negationString + ")";
                case CriteriaModeEnum.And:
                    var and = (LinkCriteria<string>)criteria;
                    // Children are rendered left to right and joined with AND inside parentheses.
                    // An empty list becomes 1 = 1, which matches every row.
                    return and.ListOfCriteria.Count > 0 ? string.Format(@"({0})", string.Join(@" AND ", and.ListOfCriteria.ConvertAll((input) => GenerateCriteriaString(input, tableName)))) : "1 = 1";
                case CriteriaModeEnum.Or:
                    var or = (LinkCriteria<string>)criteria;
                    // An empty OR list becomes "1 = 0", so it matches no row.
                    return or.ListOfCriteria.Count > 0 ? string.Format(@"({0})", string.Join(@" OR ", or.ListOfCriteria.ConvertAll((input) => GenerateCriteriaString(input, tableName)))) : "1 = 0";
                // IsNull and IsNotNull bind no value, so critKey goes unused and the numbering
                // does not advance. The column name is mapped but not decrypted.
                case CriteriaModeEnum.IsNull:
                    var isNullCriteria = (NullCriteria<string>)criteria;
                    return _encrypter.EncryptColumnName(isNullCriteria.PropertyEnum) + @" IS NULL";
                case CriteriaModeEnum.IsNotNull:
                    var isNotNullCriteria = (NullCriteria<string>)criteria;
                    return _encrypter.EncryptColumnName(isNotNullCriteria.PropertyEnum) + @" IS NOT NULL";
                // Renders a condition that is never true, the same text as False below.
                case CriteriaModeEnum.IsNan:
                    return @"1 <> 1";
                // The value is recorded before the text is chosen, so both branches refer to the
                // same parameter. For an encrypted column, the stored bytes are decrypted on the
                // server and the result is compared with the parameter. Otherwise the stored
                // column is compared directly.
                case CriteriaModeEnum.Equals: // Lik
                    var equals = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, equals.CriteriaValue);
                    if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(equals.CriteriaEnum))
                        return
                            string.Format(
                                "DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0}) = {1}",
                                _encrypter.EncryptColumnName(equals.CriteriaEnum),
                                critKey);
                    return _encrypter.EncryptColumnName(equals.CriteriaEnum) + @" = " + critKey;
                // Same two branches as Equals, with <> in place of =.
                case CriteriaModeEnum.NotEqual: // Ikke Lik
                    var notEqual = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, notEqual.CriteriaValue);
                    if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(notEqual.CriteriaEnum))
                        return
                            string.Format(
                                "DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0}) <> {1}",
                                _encrypter.EncryptColumnName(notEqual.CriteriaEnum),
                                critKey);
                    return _encrypter.EncryptColumnName(notEqual.CriteriaEnum) + @" <> " + critKey;
                // This comparison and the other ordering comparisons below have no encrypted
                // branch; they always compare the stored column with the parameter.
                case CriteriaModeEnum.EqualsOrLess: // Mindre enn eller lik
                    var lowerThenEquals = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, lowerThenEquals.CriteriaValue);
                    return _encrypter.EncryptColumnName(lowerThenEquals.CriteriaEnum) + @" <= " + critKey;
                case CriteriaModeEnum.EqualsOrMore: // Større enn eller lik
                    var greaterThenEquals = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, greaterThenEquals.CriteriaValue);
                    return _encrypter.EncryptColumnName(greaterThenEquals.CriteriaEnum) + @" >= " + critKey;
                case CriteriaModeEnum.IsLessThan: // Mindre enn 
                    var lowerThen = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, lowerThen.CriteriaValue);
                    return _encrypter.EncryptColumnName(lowerThen.CriteriaEnum) + @" < " + critKey;
                case CriteriaModeEnum.IsMoreThan: // Større enn
                    var greaterThen = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, greaterThen.CriteriaValue);
                    return _encrypter.EncryptColumnName(greaterThen.CriteriaEnum) + @" > " + critKey;
                // True and False bind nothing, so the numbering does not advance; they yield 1 = 1
                // and 1 <> 1.
                case CriteriaModeEnum.True: // True
                    return "1 = 1";
                case CriteriaModeEnum.False: // False
                    return "1 <> 1";
                // The parameter is joined to a leading % wildcard on the server, so a %, _ or [
                // inside the value keeps its LIKE meaning. Traced: the value mm2 matches stored
                // text ending in mm2. The encrypted branch applies LIKE to the decrypted value.
                case CriteriaModeEnum.EndsWith:
                    var contains = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, contains.CriteriaValue);
                    if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(contains.CriteriaEnum))
                        return
                            string.Format(
                                "DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0}) LIKE '%' + {1}",
                                _encrypter.EncryptColumnName(contains.CriteriaEnum),
                                critKey);
                    return _encrypter.EncryptColumnName(contains.CriteriaEnum) + @" LIKE '%' + " + critKey;
                // The pattern is the parameter followed by %, so the value must be a prefix. The
                // same wildcard rule as EndsWith applies.
                case CriteriaModeEnum.BeginsWith:
                    var start = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, start.CriteriaValue);
                    if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(start.CriteriaEnum))
                        return
                            string.Format(
                                "DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0}) LIKE {1} + '%'",
                                _encrypter.EncryptColumnName(start.CriteriaEnum),
                                critKey);
                    return _encrypter.EncryptColumnName(start.CriteriaEnum) + @" LIKE " + critKey + @" + '%'";
                // The pattern puts % on both sides, so the value may appear anywhere in the
                // column's text.
                case CriteriaModeEnum.Contains:
                    var containsParts = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, containsParts.CriteriaValue);
                    if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(tableName) && Encryption.EncryptedColumns[tableName].Contains(containsParts.CriteriaEnum))
                        return
                            string.Format(
                                "DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', {0}) LIKE '%' + {1} + '%'",
                                _encrypter.EncryptColumnName(containsParts.CriteriaEnum),
                                critKey);
                    return _encrypter.EncryptColumnName(containsParts.CriteriaEnum) + @" LIKE '%' + " + critKey + @" + '%'";
                // Matches rows where every bit set in the value is also set in the column. Traced
                // with value 6: a column value of 7 gives 7 & 6 = 6, a match, while 5 gives 4, no
                // match. The parameter appears twice in the text but is bound once.
                case CriteriaModeEnum.BitwiseAndEqual:
                    var andEquals = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, andEquals.CriteriaValue);
                    return string.Format("{0} & {1} = {1}", _encrypter.EncryptColumnName(andEquals.CriteriaEnum), critKey);
                // Matches rows that share no bit with the value. Traced with value 6: a column
                // value of 9 gives 9 & 6 = 0, a match, while 7 gives 6, no match.
                case CriteriaModeEnum.BitwiseAndZero:
                    var andZero = (CompareCriteria<string>)criteria;
                    _critValues.Add(critKey, andZero.CriteriaValue);
                    return string.Format("{0} & {1} = 0", _encrypter.EncryptColumnName(andZero.CriteriaEnum), critKey);
                case CriteriaModeEnum.IsIn:
                    var isInSubset = (IsInCriteria<string>)criteria;//in

                    // A null or empty subset becomes the never-true 1 <> 1, since an empty IN ()
                    // list is not valid T-SQL.
                    if (isInSubset.SubSet == null || isInSubset.SubSet.Count() == 0)
                        return "1 <> 1";

                    var paramList = new List<string>();

                    foreach (var subsetVal in isInSubset.SubSet)
                    {
                        // A distinct prefix marks IN parameters. The counter continues from
                        // _critValues.Count, which grows as each member is added, so three members
                        // arriving at a count of 4 get _004, _005 and _006.
                        critKey = string.Format("@CritIsInPara_{0:000}", _critValues.Count);
                        paramList.Add(critKey);
                        _critValues.Add(critKey, subsetVal);
                    }

                    return string.Format("{0} IN ({1})", _encrypter.EncryptColumnName(isInSubset.Property), string.Join(", ", paramList));
                // Any criteria mode not handled above throws NotImplementedException.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// A parameter whose Value is null counts as not supplied, and the command then fails.
        /// DBNull.Value sends SQL NULL instead. Parameters that already hold DBNull or a real value
        /// are left untouched.
        /// </summary>
        private static void DBNullifyParameters(SqlCommand dbCmd)
        {
            foreach (SqlParameter par in dbCmd.Parameters)
            {
                if (par.Value == null)
                    par.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// With encryption on, the raw statement is rewritten by EncryptCommandString, which maps
        /// names only in a fixed set of statement shapes and throws NotImplementedException for
        /// others. With encryption off the text is used unchanged.
        /// </summary>
        public IDbCommand GetCustomCommand(string commandString, CriteriaBase<string> criteria = null)
        {
            if (EncryptionOn)
                return new SqlCommand(Encryption.EncryptCommandString(commandString), GetNewConnection() as SqlConnection);
            
            return new SqlCommand(commandString, GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// Returns the names of base tables as stored. With encryption on these are the mapped
        /// names, such as Table09, not the logical ones.
        /// </summary>
        public IDbCommand GetTableNameQueryCommand()
        {
            return new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'", GetNewConnection() as SqlConnection);
        }

        /// <summary>
        /// Renders a command with its parameter values written into the text and passes the result
        /// to StringOutput. Each value is formatted by its parameter's DbType, which AddWithValue
        /// inferred from the value. A DbType not listed below, such as Guid or Decimal, throws
        /// NotImplementedException.
        /// </summary>
        public void SqlOutput(IDbCommand cmd)
        {
            var sql = cmd.CommandText;
            foreach (IDataParameter parameter in cmd.Parameters)
            {
                string output;
                // Both null and DBNull print as NULL, matching what the server receives after
                // DBNullifyParameters.
                if (parameter.Value == null || parameter.Value.GetType() == typeof(DBNull))
                {
                    output = "NULL";
                }
                else
                {
                    output = parameter.Value.ToString();
                    switch (parameter.DbType)
                    {
                        case DbType.Int16:
                        case DbType.Int32:
                        case DbType.Int64:
                        case DbType.UInt16:
                        case DbType.UInt32:
                        case DbType.UInt64:
                        {
                            break;
                        }
                        // Booleans print as 1 or 0, the T-SQL bit literals.
                        case DbType.Boolean:
                        {
                            output = (bool)parameter.Value ? "1" : "0";
                            break;
                        }
                        // For cultures that write a decimal comma, the comma is turned into a dot,
                        // so 3,5 prints as 3.5.
                        case DbType.Double:
                        case DbType.Single:
                        {
                            output = parameter.Value.ToString();
                            output = output.Replace(',', '.');
                            break;
                        }
                        // Strings are wrapped in single quotes; quotes inside the value are
                        // printed as they are.
                        case DbType.String:
                        {
                            output = string.Format("'{0}'", parameter.Value);
                            break;
                        }
                        case DbType.DateTime:
                        {
                            output = string.Format("'{0:yyyy-MM-dd hh:mm:ss}'", parameter.Value);
                            break;
                        }
                        // Bytes are written in hex after 0x. {0:X} does not pad, so 0x0A prints as
                        // A and 0xFF as FF. Traced: i is tested before it is incremented, so the
                        // test first succeeds on the 34th byte; 34 bytes are written, followed by
                        // ... .
                        case DbType.Binary:
                        {
                            output = "'0x";
                            var i = 0;
                            foreach (byte b in ((byte[])parameter.Value))
                            {
                                output += string.Format("{0:X}", b);
                                if (i++ > 32)
                                {
                                    output += "...";
                                    break;
                                }
                            }
                            output += "'";
                            break;
                        }
                        default:
                        {
                            throw new NotImplementedException();
                        }
                    }
                }
                // Each parameter's name and rendering are handed to Output.ReplaceAll, one
                // parameter at a time, in collection order.
                sql = Output.ReplaceAll(sql, parameter.ParameterName, output);

            }
            this.StringOutput(sql);
        }


        public void StringOutput(string text)
        {
            Output.WithTimeStamp(text);
        }

        #endregion

        /// <summary>
        /// Does no work and always reports success.
        /// </summary>
        public bool CompactAndRepair()
        {
            return true;
        }

        public bool InsertReturnsId { get { return true; } }
        /// <summary>
        /// The batch limit used by GetMultipleInsertCommands. It stays below SQL Server's cap of
        /// 2100 parameters per request.
        /// </summary>
        public int MaxParameterCount { get { return 2000; } }


        /// <summary>
        /// Callers compare thrown exceptions against this type to recognise failures raised by
        /// SqlClient.
        /// </summary>
        public Type GetNoConnectionExceptionType()
        {
            return typeof(SqlException);
        }

        /// <summary>
        /// Reverse lookup over the values of ColumnMapping. With encryption on, an unknown stored
        /// name throws ColumnNameNotFound. A stored name reached by two keys, such as Column0216
        /// from CableDescriptionId and CableDescriptionID, returns whichever key comes first in the
        /// dictionary's enumeration.
        /// </summary>
        public string DecryptColumn(string encryptedColumn)
        {
            return _encrypter.DecryptColumnName(encryptedColumn);
        }

        public string EncryptColumn(string columnName)
        {
            return _encrypter.EncryptColumnName(columnName);
        }

        /// <summary>
        /// Counts constraint usages of the column, looked up by stored table and column names bound
        /// as parameters. The result is aliased abc, and the command has no connection.
        /// </summary>
        public IDbCommand GetCountUniqueConstraintsCommand(string tableName, string columnName)
        {
            var cmd =
                new SqlCommand(
                    @"SELECT COUNT(*) AS abc FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @ColumnName");
            cmd.Parameters.AddWithValue("@TableName", _encrypter.GetTableName(tableName));
            cmd.Parameters.AddWithValue("@ColumnName", _encrypter.EncryptColumnName(columnName));
            return cmd;
        }

        /// <summary>
        /// False only when encryption is on and the table has encrypted columns, because BulkInsert
        /// writes values as given, with no EncryptByPassPhrase step.
        /// </summary>
        public bool CanBulkInsert(string tableName)
        {
            return !EncryptionOn || !Encryption.EncryptedColumns.ContainsKey(tableName);
        }

        public DbParameter CreateParameter(string name, Type type)
        {
            return new SqlParameter(name, type);
        }

        public string GetColumnName(string column)
        {
            return _encrypter.EncryptColumnName(column);
        }

        public string GetParameterName(string table, string column)
        {
            if (EncryptionOn && Encryption.EncryptedColumns.ContainsKey(table) && Encryption.EncryptedColumns[table].Contains(column))
            {
                return "EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', CONVERT(nvarchar(1023), @" + column + "))";
            }
            return "@" + column;
        }

        public string GetTableName(string table)
        {
            return _encrypter.GetTableName(table);
        }

        /// <summary>
        /// cmd must be a SqlCommand; for any other type the as-cast gives null and the call throws
        /// NullReferenceException.
        /// </summary>
        public void AddCommandParameters(IDbCommand cmd, DbParameter[] parameters)
        {
            (cmd as SqlCommand).Parameters.AddRange(parameters);
        }

        /// <summary>
        /// Exposes the null-to-DBNull pass for commands built elsewhere; cmd must be a SqlCommand.
        /// </summary>
        public void NullifyParameters(IDbCommand cmd)
        {
            DBNullifyParameters(cmd as SqlCommand);
        }

        /// <summary>
        /// Finds every index on the column through sys.indexes and drops each one. Names starting
        /// with INDEX_, as made by GetCreateIndexCommand, are dropped with DROP INDEX; all other
        /// names, such as indexes behind primary key or unique constraints, with ALTER TABLE DROP
        /// CONSTRAINT. Each drop is logged through SqlOutput before it runs, all on one opened
        /// connection that the using block disposes.
        /// </summary>
        public void DropConstraints(string tableName, string columnName)
        {
            // GetTableName already returns the name unchanged when encryption is off, so both
            // branches agree then. The mapped names are the ones sys.tables and sys.columns hold.
            var tableNameEnc = EncryptionOn ? GetTableName(tableName) : tableName;
            // columnName is overwritten with its stored form, while the plain tableName is kept
            // for the drop commands below.
            columnName = EncryptionOn ? GetColumnName(columnName) : columnName;
            using (var con = GetOpenConnection())
            {

                var getConstraintsQuery = @"
					SELECT ind.name
						FROM sys.indexes ind
							INNER JOIN sys.index_columns ic ON  ind.object_id = ic.object_id and ind.index_id = ic.index_id
							INNER JOIN sys.columns col ON ic.object_id = col.object_id and ic.column_id = col.column_id
							INNER JOIN sys.tables t ON ind.object_id = t.object_id
						WHERE t.name = @TableName AND col.name = @ColumnName";

                var selectCmd = new SqlCommand(getConstraintsQuery, con as SqlConnection);
                selectCmd.Parameters.AddWithValue("@TableName", tableNameEnc);
                selectCmd.Parameters.AddWithValue("@ColumnName", columnName);
                IDbCommand cmd = selectCmd;
                var constraintNames = new List<string>();

                // The reader is read to the end and disposed before any drop runs. Without
                // multiple active result sets, a connection cannot run another command while a
                // reader is open on it.
                using (var result = cmd.ExecuteReader())
                {
                    while (result.Read())
                        constraintNames.Add(DataReaderReader.GetString(result, 0));
                }


                foreach (var name in constraintNames)
                {
                    // The plain table name is passed because GetDropConstraintCommand maps the
                    // name to its stored form itself. An index made by GetCreateIndexCommand
                    // ("INDEX_...") is no constraint, so it is dropped as an index.
                    cmd = name.StartsWith("INDEX_")
                        ? this.GetDropIndexCommand(tableName, name)
                        : this.GetDropConstraintCommand(tableName, name);
                    // Each drop command arrives with a new unopened connection from its builder.
                    // The open one replaces it, so every statement runs in one session.
                    cmd.Connection = con;
                    this.SqlOutput(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion
        /// <summary>
        /// Name translation and the static tables behind it. Instances differ only in the on/off
        /// flag; the dictionaries are static, built on first access and shared by all adapters.
        /// </summary>
        private class Encryption
        {

            /// <summary>
            /// When false, GetTableName, EncryptColumnName and DecryptColumnName return their
            /// argument unchanged and never throw for unknown names.
            /// </summary>
            private readonly bool _encryptionOn;

            public Encryption(bool on)
            {
                _encryptionOn = on;
            }

            /// <summary>
            /// Static fields, so every Encryption instance reads the same copy; the property
            /// getters below fill them on first use.
            /// </summary>
            static private Dictionary<string, List<string>> _encryptedColumns;
            static private Dictionary<string, string> _guidColumns;

            /// <summary>
            /// Keys are logical table names, and values are the logical column names whose stored
            /// values are encrypted. Lookups use the default case-sensitive comparer, so names must
            /// match the spelling here exactly for a column to be treated as encrypted.
            /// </summary>
            public static Dictionary<string, List<string>> EncryptedColumns
            {
                get
                {
                    // Built on the first read and reused afterwards. The collection initializer
                    // calls Add, so a repeated table key would throw at that first read.
                    if (_encryptedColumns == null)
                        _encryptedColumns = new Dictionary<string, List<string>>
                        {
                            {
                                "Cable", new List<string>
                                         {
                                             "Manufacturer",
                                             "CableId",
                                             "CableType",
                                             "ArticleNummer"
                                         }
                            },
                            {
                                "BreakerUnit", new List<string>
                                         {
                                             "Manufacturer",
                                             "Type"
                                         }
                            },
                            {
                                "BusbarTrunking", new List<string>
                                         {
                                             "Manufacturer",
                                             "BusbarTrunkingId"
                                         }
                            },
                            {
                                "CableDescription", new List<string>
                                         {
                                             "Manufacturer",
                                             "TypeDesignation"
                                         }
                            },
                            {
                                "ProtectiveDeviceConversion", new List<string>
                                         {
                                             "Manufacturer_3",
                                             "TypeCurveDesignation_3",
                                             "Manufacturer_4",
                                             "BreakerType_4",
                                             "TrippingUnit_4",
                                             "TypeDesignation_3",
                                             "CurveDesignation_3"
                                         }
                            },
                            {
                                "ProtectiveDevice", new List<string>
                                         {
                                             "ArtNo1p",
                                             "ArtNo2p",
                                             "ArtNo3p",
                                             "ArtNo4p",
                                             "ArtNo1pN",
                                             "ArtNo3pN",
                                             "EanNo1p",
                                             "EanNo2p",
                                             "EanNo3p",
                                             "EanNo4p",
                                             "EanNo1pN",
                                             "EanNo3pN",
                                             "Manufacturer",
                                             "BreakerUnitType",
                                             "TrippingUnitType"
                                         }
                            },
                            {
                                "ProtectiveDeviceTable", new List<string>
                                         {
                                             "ManufacturerUpstream",
                                             "BreakerTypeUpstream",
                                             "ManufacturerDownstream",
                                             "BreakerTypeDownstream"
                                         }
                            },
                            {
                                "TrippingUnit", new List<string>
                                         {
                                             "Manufacturer",
                                             "Type"
                                         }
                            },
                            {
                                "TrippingUnitInModule", new List<string>
                                         {
                                             "ArtNo1p",
                                             "ArtNo2p",
                                             "ArtNo3p",
                                             "ArtNo4p",
                                             "ArtNo1pN",
                                             "ArtNo3pN",
                                             "EanNo1p",
                                             "EanNo2p",
                                             "EanNo3p",
                                             "EanNo4p",
                                             "EanNo1pN",
                                             "EanNo3pN",
                                         }
                            },
                            {
                                "Manufacturers", new List<string>
                                         {
                                             "Name",
                                         }
                            },
                            {
                                "ProductTypes", new List<string>
                                         {
                                             "Name",
                                         }
                            },
                        };
                    return _encryptedColumns;
                }
            }

            /// <summary>
            /// Maps a logical table name to its GUID column. BulkWriteTableToServer turns that
            /// column into nvarchar(40) NOT NULL with a unique constraint after a bulk load.
            /// </summary>
            public static Dictionary<string, string> GuidColumns
            {
                get
                {
                    if (_guidColumns == null)
                        _guidColumns = new Dictionary<string, string>
                        {
                            {"BreakerUnit", "GUID"},
                            {"BusbarTrunking", "GUID"},
                            {"Cable", "GUID"},
                            {"ProtectiveDevice", "GUID"},
                            {"ProtectiveDeviceTable", "GUID"},
                            {"TrippingUnit", "GUID"},
                            {"Address", "GUID"},
                            {"BS7671Certificates", "Certificate_GUID"},
                            {"BS7671CertificatesDistributionBoards", "DB_GUID"},
                            {"BS7671CertificatesTestInstruments", "Instrument_GUID"},
                            {"ContactPerson", "GUID"},
                            {"DeclarationOfConformance", "GUID"},
                            {"FebdokInstallation", "GUID"},
                            {"InstallationSupplyApplicationForm", "GUID"},
                            {"Project", "ProjectGuid"},
                            {"UserGenerators", "GUID"},
                            {"UserPassword", "GUID"},
                            {"UserTransformers", "GUID"},
                            {"UserUps", "GUID"},
                        };
                    return _guidColumns;
                }
            }

            /// <summary>
            /// Traced: with mapping on, Cable becomes Table09, and an unknown name throws
            /// SqlAdapterException with TableNameNotFound. With mapping off, the name is returned
            /// as given.
            /// </summary>
            public string GetTableName(string name)
            {
                if (!_encryptionOn) return name;
                if (!TableMapping.ContainsKey(name))
                    throw new SqlAdapterException(SqlAdapterExceptionType.TableNameNotFound);
                return TableMapping[name];
            }

            private static Dictionary<string, string> _tableMapping;

            /// <summary>
            /// Keys are case-sensitive, so Version and VERSION each need an entry; both lead to
            /// Table43. Each key may appear only once, since the initializer's Add throws on a
            /// duplicate at first access.
            /// </summary>
            private static Dictionary<string, string> TableMapping
            {
                // DebuggerStepThrough only makes the debugger step over this getter; it has no
                // effect at run time.
                [System.Diagnostics.DebuggerStepThrough]
                get
                {
                    if (_tableMapping == null)
                        _tableMapping = new Dictionary<string, string>
                                        {
                                            {"Address", "Table00"},
                                            {"BreakerUnit", "Table01"},
                                            {"BreakerUnitEan", "Table02"},
                                            {"BreakerUnitIc", "Table03"},
                                            {"BS7671Certificates", "Table04"},
                                            {"BS7671CertificatesCircuits", "Table05"},
                                            {"BS7671CertificatesDistributionBoards", "Table06"},
                                            {"BS7671CertificatesTestInstruments", "Table07"},
                                            {"BusbarTrunking", "Table08"},
                                             {"Cable", "Table09"},
                                            {"Cable_FI", "Table37"},
                                            {"Cable_DK", "Table38"},
                                            {"Cable_NO", "Table42"},
                                            {"Cable_SE", "Table39"},
                                            {"Cable_UK", "Table40"},
                                            {"CableDescription", "Table10"},
                                            {"CheckReport", "Table11"},
                                            {"CheckReportContent", "Table12"},
                                            {"CheckReportItem", "Table13"},
                                            {"ContactPerson", "Table14"},
                                            {"Counters", "Table15"},
                                            {"DeclarationOfConformance", "Table16"},
                                            {"FebdokInstallation", "Table17"},
                                             {"InstallationFiles", "Table18"},
                                            {"InstallationSupplyApplicationForm", "Table19"},
                                            {"InstallationSupplyApplicationFormPartInstallations", "Table20"},
                                            {"LSIGRadjustment", "Table21"},
                                            {"LSIGRprotection", "Table22"},
                                            {"Orders", "Table23"},
                                            {"PostalCodeNO", "Table36"},
                                            {"Project", "Table24"},
                                            {"ProtectiveDevice", "Table25"},
                                            {"ProtectionDeviceConversion", "Table41"},
                                            {"ProtectiveDeviceCurves", "Table26"},
                                            {"ProtectiveDeviceTable", "Table27"},
                                            {"ProtectiveDeviceTableData", "Table28"},
                                            {"ProtectiveDeviceTableBackup", "Table53"},
                                            {"ProtectiveDeviceTableDataBackup", "Table55"},
                                            {"ProtectiveDeviceTableDataSelectivity", "Table56"},
                                            {"ProtectiveDeviceTableSelectivity", "Table54"},
                                            {"ThermalMagneticTrippingUnit", "Table29"},
                                            {"TrippingUnit", "Table30"},
                                            {"TrippingUnitInModule", "Table31"},
                                            {"UserGenerators", "Table32"},
                                            {"UserPassword", "Table33"},
                                            {"UserTransformers", "Table34"},
                                            {"UserUps", "Table35"},
                                            {"Version", "Table43"},
                                            {"VERSION", "Table43"},
                                            {"ProtectionDeviceTable", "Table44"}, // Duplicate ProtectionDevice...Table???
                                            {"ADRESSEBOK", "Table45"},
                                            {"LanguageDependendTexts", "Table46"},
                                            {"AdminMessages", "Table47"},
                                            {"ProtectiveDeviceConversion", "Table48"},
                                            {"BusbarTrunkingType", "Table49"},
                                            {"ProtectiveDeviceSelectivityAndBackup", "Table50"},
                                            {"Manufacturers", "Table51"},
                                            {"ProductTypes", "Table52"},
                                        };
                    return _tableMapping;
                }
            }

            /// <summary>
            /// Inverse of EncryptColumnName for undotted names. ContainsValue and First each scan
            /// the entries, so the cost grows with the size of the map.
            /// </summary>
            public string DecryptColumnName(string name)
            {
                if (!_encryptionOn) return name;
                if (!ColumnMapping.ContainsValue(name))
                    throw new SqlAdapterException(SqlAdapterExceptionType.ColumnNameNotFound);
                return ColumnMapping.First(kvp => kvp.Value == name).Key;
            }

            /// <summary>
            /// Accepts two forms. A dotted Table.Column maps both parts: Cable.CableWeight gives
            /// Table09.Column0236, and an encrypted column gives a CONVERT to nvarchar(max) of its
            /// decrypted value. Any other name has its surrounding brackets trimmed and is looked
            /// up whole, so [CableWeight] gives Column0236. A name with two dots, such as
            /// dbo.Cable.ID, fails that lookup and throws ColumnNameNotFound.
            /// </summary>
            public string EncryptColumnName(string name)
            {
                if (!_encryptionOn) return name;
                var components = name.Split('.');
                if (components.Length == 2)
                {
                    if (!TableMapping.ContainsKey(components[0]))
                        throw new SqlAdapterException(SqlAdapterExceptionType.TableNameNotFound);
                    if (!ColumnMapping.ContainsKey(components[1]))
                        throw new SqlAdapterException(SqlAdapterExceptionType.ColumnNameNotFound);
                    // The decrypting form brackets the stored table and column, while the plain
                    // form below joins them bare with a dot.
                    if (EncryptedColumns.ContainsKey(components[0]) && EncryptedColumns[components[0]].Contains(components[1]))
                        return @"CONVERT(nvarchar(max), DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', [" + TableMapping[components[0]] + @"].[" + ColumnMapping[components[1]] + "]))";
                    else
                        return TableMapping[components[0]] + "." + ColumnMapping[components[1]];
                }
                else
                {
                    // Trim removes brackets only at the ends, so a qualified name such as [t].[c]
                    // keeps its inner brackets and is not found.
                    name = name.Trim(new char[] { '[', ']' });
                    if (!ColumnMapping.ContainsKey(name))
                        throw new SqlAdapterException(SqlAdapterExceptionType.ColumnNameNotFound);
                    return ColumnMapping[name];
                }

            }

            private static Dictionary<string, string> _columnMapping;
            /// <summary>
            /// Keys are logical column names and values are stored names. Several keys share one
            /// stored name, such as CableDescriptionId and CableDescriptionID, TrippingUnitId and
            /// TrippingUnitID, or Version and VERSION, so different spellings reach the same
            /// column. A repeated key would make the initializer throw on first access.
            /// </summary>
            internal static Dictionary<string, string> ColumnMapping
            {
                [System.Diagnostics.DebuggerStepThrough]
                get
                {
                    if (_columnMapping == null)
                        _columnMapping = new Dictionary<string, string>
                                         {
                                             {"DummyForRenaming","DummyForRenaming"},
                                             {"AccountNumber1","Column0123"},
                                             {"AccountNumber2","Column0124"},
                                             {"AccuracyVerified","Column0125"},
                                             {"AdditionalProtectionBondingConductors","Column0126"},
                                             {"AdditionalProtectionRCD","Column0127"},
                                             {"AddressId","Column0128"},
                                             {"AddressUsage","Column0129"},
                                             {"Adjustment0","Column0130"},
                                             {"Adjustment1","Column0131"},
                                             {"Adjustment10","Column0132"},
                                             {"Adjustment11","Column0133"},
                                             {"Adjustment12","Column0134"},
                                             {"Adjustment13","Column0135"},
                                             {"Adjustment14","Column0136"},
                                             {"Adjustment15","Column0137"},
                                             {"Adjustment2","Column0138"},
                                             {"Adjustment3","Column0139"},
                                             {"Adjustment4","Column0140"},
                                             {"Adjustment5","Column0141"},
                                             {"Adjustment6","Column0142"},
                                             {"Adjustment7","Column0143"},
                                             {"Adjustment8","Column0144"},
                                             {"Adjustment9","Column0145"},
                                             {"AlternativeSupplySources","Column0146"},
                                             {"AppartmentUnitNumber","Column0147"},
                                             {"ApplicationBranchFeederConductorMaterial","Column0148"},
                                             {"ApplicationBranchFeederCsa","Column0149"},
                                             {"ApplicationBranchFeederKind","Column0150"},
                                             {"ApplicationBranchFeederLaying","Column0151"},
                                             {"ApplicationBranchFeederLengthInHouse","Column0152"},
                                             {"ApplicationBranchFeederNoOfLiveConductors","Column0153"},
                                             {"ApplicationBranchFeederNoOfParallelCables","Column0154"},
                                             {"ApplicationBranchFeederType","Column0155"},
                                             {"ApplicationComments","Column0156"},
                                             {"ApplicationEquipmentStartCurrents","Column0157"},
                                             {"ApplicationForConnectionSentSignature","Column0158"},
                                             {"ApplicationForInspectorate","Column0159"},
                                             {"ApplicationForUtility","Column0160"},
                                             {"ApplicationNoOfPartInstallations","Column0161"},
                                             {"ApplicationOcpdKindExisting","Column0162"},
                                             {"ApplicationOcpdKindToBe","Column0163"},
                                             {"ApplicationOcpdNoOfLiveConductorsExisting","Column0164"},
                                             {"ApplicationOcpdNoOfLiveConductorsToBe","Column0165"},
                                             {"ApplicationOcpdRatedCurrentExisting","Column0166"},
                                             {"ApplicationOcpdRatedCurrentToBe","Column0167"},
                                             {"ApplicationSentDate","Column0168"},
                                             {"ApplicationSentSignature","Column0169"},
                                             {"ApplicationSentVersion","Column0170"},
                                             {"ApplicationSentVersionOld","Column0171"},
                                             {"ApplicationSharedContract","Column0172"},
                                             {"ApplicationSharedContractComments","Column0173"},
                                             {"ApplicationSpecialConditions","Column0174"},
                                             {"ApplicationSpecialConditionsComments","Column0175"},
                                             {"ApplyProjectReg","Column0176"},
                                             {"ArticleNumber","Column0177"},
                                             {"ArticleNummer","Column0178"},
                                             {"ArtNo1p","Column0179"},
                                             {"ArtNo1pN","Column0180"},
                                             {"ArtNo2p","Column0181"},
                                             {"ArtNo3p","Column0182"},
                                             {"ArtNo3pN","Column0183"},
                                             {"ArtNo4p","Column0184"},
                                             {"AsInvoice","Column0185"},
                                             {"AsOffer","Column0186"},
                                             {"AsService","Column0187"},
                                             {"AtexVerified","Column0188"},
                                             {"AvailableInDK","Column0189"},
                                             {"AvailableInFI","Column0190"},
                                             {"AvailableInNO","Column0191"},
                                             {"AvailableInSE","Column0192"},
                                             {"AvailableInUK","Column0193"},
                                             {"BackupDate","Column0194"},
                                             {"BackupPath","Column0195"},
                                             {"BackupTimePeriod","Column0196"},
                                             {"BasicProtectionBarriersEnclosures","Column0197"},
                                             {"BasicProtectionDoubleInsulation","Column0198"},
                                             {"BasicProtectionInsulationLiveParts","Column0199"},
                                             {"BasicProtectionObstacles","Column0200"},
                                             {"BasicProtectionPELV","Column0201"},
                                             {"BasicProtectionPlacingOutOfReach","Column0202"},
                                             {"BasicProtectionReinforcedInsulation","Column0203"},
                                             {"BasicProtectionSELV","Column0204"},
                                             {"BreakerClassCode","Column0205"},
                                             {"BreakerTypeDownstream","Column0206"},
                                             {"BreakerTypeUpstream","Column0207"},
                                             {"BreakerUnitID","Column0208"},
                                             {"BreakerUnitRatedIn","Column0209"},
                                             {"BreakerUnitType","Column0210"},
                                             {"BusbarTrunkingId","Column0211"},
                                             {"BusbarTrunkingWeight","Column0212"},
                                             {"CableArmourArea","Column0213"},
                                             {"CableArmourDiameter","Column0214"},
                                             {"CableCapasitance","Column0215"},
                                             {"CableDescriptionId","Column0216"},
                                             {"CableDescriptionID","Column0216"},
                                             {"CableId","Column0217"},
                                             {"CableKind","Column0218"},
                                             {"CableListDK","Column0219"},
                                             {"CableListFI","Column0220"},
                                             {"CableListNO","Column0221"},
                                             {"CableListSE","Column0222"},
                                             {"CableListUK","Column0223"},
                                             {"CableMinBendingRadius","Column0224"},
                                             {"CableObsolete","Column0225"},
                                             {"CableOuterCsa","Column0226"},
                                             {"CableOuterDiameter","Column0227"},
                                             {"CablesConductorsAdditionalProtectedRCD","Column0228"},
                                             {"CablesConductorsArmourTrunking","Column0229"},
                                             {"CablesConductorsConnectionConductors","Column0230"},
                                             {"CablesConductorsCurrentCarryingCapacity","Column0231"},
                                             {"CablesConductorsErectionMethods","Column0232"},
                                             {"CablesConductorsFireBarriers","Column0233"},
                                             {"CablesConductorsRoutingPrescribedZones","Column0234"},
                                             {"CableType","Column0235"},
                                             {"CableWeight","Column0236"},
                                             {"CadastralUnitNumber","Column0237"},
                                             {"CenelecCode","Column0238"},
                                             {"Certificate_GUID","Column0239"},
                                             {"CertificateBrandLogo","Column0240"},
                                             {"CertificateBrandLogoType","Column0241"},
                                             {"CertificateExtent","Column0242"},
                                             {"CertificateId","Column0243"},
                                             {"CertificateType","Column0244"},
                                             {"CheckReportCopyright","Column0245"},
                                             {"CheckReportDescription","Column0246"},
                                             {"CheckReportDesignBasis","Column0247"},
                                             {"CheckReportDomain","Column0248"},
                                             {"CheckReportFooter","Column0249"},
                                             {"CheckReportFooter2","Column0250"},
                                             {"CheckReportGroup","Column0251"},
                                             {"CheckReportGroupDependent","Column0252"},
                                             {"CheckReportGroupDependentActivate","Column0253"},
                                             {"CheckReportGroupHeaderText1","Column0254"},
                                             {"CheckReportGroupHeaderText2","Column0255"},
                                             {"CheckReportGroupHeaderText3","Column0256"},
                                             {"CheckReportGroupHeaderText4","Column0257"},
                                             {"CheckReportGroupHeaderText5","Column0258"},
                                             {"CheckReportGroupHeaderText6","Column0259"},
                                             {"CheckReportGroupHeaderText7","Column0260"},
                                             {"CheckReportGuid","Column0261"},
                                             {"CheckReportId","Column0262"},
                                             {"CheckReportItemCheckLabel1","Column0263"},
                                             {"CheckReportItemCheckLabel2","Column0264"},
                                             {"CheckReportItemCommentMandatory","Column0265"},
                                             {"CheckReportItemDescription","Column0266"},
                                             {"CheckReportItemDesignBasis","Column0267"},
                                             {"CheckReportItemEditLock","Column0268"},
                                             {"CheckReportItemGuid","Column0269"},
                                             {"CheckReportItemId","Column0270"},
                                             {"CheckReportItemImageId","Column0271"},
                                             {"CheckReportItemInstruction","Column0272"},
                                             {"CheckReportItemLanguage","Column0273"},
                                             {"CheckReportItemMandatory","Column0274"},
                                             {"CheckReportItemMeasuredValue","Column0275"},
                                             {"CheckReportItemMeasuredValueUnit","Column0276"},
                                             {"CheckReportItemMeasuredValueUnitSymbol","Column0277"},
                                             {"CheckReportItemMeasureValueRequired","Column0278"},
                                             {"CheckReportItemName","Column0279"},
                                             {"CheckReportItemTORLETRA","Column0280"},
                                             {"CheckReportItemNotRelevant","Column0281"},
                                             {"CheckReportItemPreVerification","Column0282"},
                                             {"CheckReportItemReporting","Column0283"},
                                             {"CheckReportItemSortOrder","Column0284"},
                                             {"CheckReportItemSubItem","Column0285"},
                                             {"CheckReportItemType","Column0286"},
                                             {"CheckReportItemVersion","Column0287"},
                                             {"CheckReportLanguage","Column0288"},
                                             {"CheckReportName","Column0289"},
                                             {"CheckReportTORLETRA","Column0290"},
                                             {"CheckReportOldVersion","Column0291"},
                                             {"CheckReportPrefixDescription","Column0292"},
                                             {"CheckReportSign1","Column0293"},
                                             {"CheckReportSign2","Column0294"},
                                             {"CheckReportSignHeader","Column0295"},
                                             {"CheckReportSubTitle","Column0296"},
                                             {"CheckReportSubTitle2","Column0297"},
                                             {"CheckReportTitle","Column0298"},
                                             {"CheckReportType","Column0299"},
                                             {"CheckReportVersion","Column0300"},
                                             {"Circ_Col1","Column0301"},
                                             {"Circ_Col2","Column0302"},
                                             {"Circ_Col21","Column0303"},
                                             {"Circ_Col22","Column0304"},
                                             {"Circ_Col23","Column0305"},
                                             {"Circ_Col24","Column0306"},
                                             {"Circ_Col3","Column0307"},
                                             {"Circ_Col4","Column0308"},
                                             {"Circ_Col5","Column0309"},
                                             {"Circ_Col6","Column0310"},
                                             {"Circ_Col7","Column0311"},
                                             {"Circ_Col8","Column0312"},
                                             {"Circ_Col9","Column0313"},
                                             {"Circ_GUID","Column0314"},
                                             {"CircuitPrefix","Column0315"},
                                             {"ClassCode","Column0316"},
                                             {"Client","Column0317"},
                                             {"ClientAddress","Column0318"},
                                             {"ClientAdministrator","Column0319"},
                                             {"ClientContactPerson","Column0320"},
                                             {"ClientNumber","Column0321"},
                                             {"Comments","Column0322"},
                                             {"CompanyDepartment","Column0323"},
                                             {"CompanyEmail","Column0324"},
                                             {"CompanyLogo","Column0325"},
                                             {"CompanyLogoType","Column0326"},
                                             {"CompanyName","Column0327"},
                                             {"ConductorEquivalentDiameter","Column0328"},
                                             {"ConductorInsulationThickness","Column0329"},
                                             {"ConductorMaterial","Column0330"},
                                             {"ConductorNumberOfStrands","Column0331"},
                                             {"ConductorShapeCode","Column0332"},
                                             {"ConstructorCompany","Column0333"},
                                             {"ConstructorDate","Column0334"},
                                             {"ConstructorPerson","Column0335"},
                                             {"ConsultantNumber","Column0336"},
                                             {"CorrectionFactorLandscape","Column0337"},
                                             {"CorrectionFactorPortrait","Column0338"},
                                             {"CorrectionFactorTemperature10","Column0339"},
                                             {"CorrectionFactorTemperature15","Column0340"},
                                             {"CorrectionFactorTemperature20","Column0341"},
                                             {"CorrectionFactorTemperature25","Column0342"},
                                             {"CorrectionFactorTemperature30","Column0343"},
                                             {"CorrectionFactorTemperature35","Column0344"},
                                             {"CorrectionFactorTemperature40","Column0345"},
                                             {"CorrectionFactorTemperature45","Column0346"},
                                             {"CorrectionFactorTemperature50","Column0347"},
                                             {"CorrectionFactorTemperature55","Column0348"},
                                             {"CorrectionFactorTemperature60","Column0349"},
                                             {"CorrectionFactorTemperature65","Column0350"},
                                             {"CorrectionFactorVertical","Column0351"},
                                             {"Country","Column0352"},
                                             {"CountryUsage","Column0353"},
                                             {"CreationDate","Column0354"},
                                             {"CurrentCarryingCapacity","Column0355"},
                                             {"CurveDesignation","Column0356"},
                                             {"CurveID","Column0357"},
                                             {"CustomerNumber","Column0358"},
                                             {"DataVerified","Column0359"},
                                             {"DateOfBirth","Column0360"},
                                             {"DB_GUID","Column0361"},
                                             {"DBoardID","Column0362"},
                                             {"DeclarationOfConformanceSentDate","Column0363"},
                                             {"DefaultDno","Column0364"},
                                             {"DefaultDnoContactPerson","Column0365"},
                                             {"DefaultDnoIsafEmail","Column0366"},
                                             {"DefinedAtTemperature","Column0367"},
                                             {"Department","Column0368"},
                                             {"DepartmentCounter","Column0369"},
                                             {"Description","Column0370"},
                                             {"Designation","Column0371"},
                                             {"DesignBasis","Column0372"},
                                             {"Designer1Company","Column0373"},
                                             {"Designer1Date","Column0374"},
                                             {"Designer1Person","Column0375"},
                                             {"Designer2Company","Column0376"},
                                             {"Designer2Date","Column0377"},
                                             {"Designer2Person","Column0378"},
                                             {"DirectFax","Column0379"},
                                             {"DirectPhone","Column0380"},
                                             {"DiscriminationTable","Column0381"},
                                             {"DiscriminationUse","Column0382"},
                                             {"DistributionBoard_GUID","Column0383"},
                                             {"DistributionUsage","Column0384"},
                                             {"DistributorsEarthing","Column0385"},
                                             {"DocAnnex","Column0386"},
                                             {"DocAnnexComments","Column0387"},
                                             {"DocDescription","Column0388"},
                                             {"DocExtension","Column0389"},
                                             {"DocLicense","Column0390"},
                                             {"DocLicenseMember","Column0391"},
                                             {"DocModifications","Column0392"},
                                             {"DocNek400","Column0393"},
                                             {"DocNek400Edition","Column0394"},
                                             {"DocNewInstallation","Column0395"},
                                             {"DocOtherStandardComments","Column0396"},
                                             {"DocOtherStandards","Column0397"},
                                             {"DocSentClientDate","Column0398"},
                                             {"DocTechnicalSpecification","Column0399"},
                                             {"DwellingUnitId","Column0400"},
                                             {"EanNo1p","Column0401"},
                                             {"EanNo1pN","Column0402"},
                                             {"EanNo2p","Column0403"},
                                             {"EanNo3p","Column0404"},
                                             {"EanNo3pN","Column0405"},
                                             {"EanNo4p","Column0406"},
                                             {"EarthElectrodeLocation","Column0407"},
                                             {"EarthElectrodeMeasurementMethod","Column0408"},
                                             {"EarthElectrodeResistance","Column0409"},
                                             {"EarthElectrodeType","Column0410"},
                                             {"EarthFreeEquipotentialBonding","Column0411"},
                                             {"EarthingArrangement","Column0412"},
                                             {"EarthingConductorContinuityCheck","Column0413"},
                                             {"EarthingConductorCSA","Column0414"},
                                             {"EarthingConductorMaterial","Column0415"},
                                             {"EarthLoopImpedance","Column0416"},
                                             {"EdokNumber","Column0417"},
                                             {"EdokPassword","Column0418"},
                                             {"EdokPlantId","Column0419"},
                                             {"EdokUserName","Column0420"},
                                             {"ElectricalSeparationManyEquipment","Column0421"},
                                             {"ElectricalSeparationOneEquipment","Column0422"},
                                             {"EmailAddress","Column0423"},
                                             {"EmployeeId","Column0424"},
                                             {"EndDate","Column0425"},
                                             {"EquipotentialBondingConductorCSA","Column0426"},
                                             {"EquipotentialBondingConductorMaterial","Column0427"},
                                             {"EquipotentialBondingToGasService","Column0428"},
                                             {"EquipotentialBondingToOilService","Column0429"},
                                             {"EquipotentialBondingToOther","Column0430"},
                                             {"EquipotentialBondingToOtherDetails","Column0431"},
                                             {"EquipotentialBondingToStructuralSteel","Column0432"},
                                             {"EquipotentialBondingToWaterService","Column0433"},
                                             {"ExistAs1p","Column0434"},
                                             {"ExistAs1pN","Column0435"},
                                             {"ExistAs2p","Column0436"},
                                             {"ExistAs3p","Column0437"},
                                             {"ExistAs3pN","Column0438"},
                                             {"ExistAs4p","Column0439"},
                                             {"ExternAdjusted","Column0440"},
                                             {"ExternalLoopImpedance","Column0441"},
                                             {"ExternalPEConductorCsa","Column0442"},
                                             {"ExternalPEConductorDistance","Column0443"},
                                             {"ExternalPEConductorMaterial","Column0444"},
                                             {"FaultProtectionFELV","Column0445"},
                                             {"FaultProtectionPrecenseCPC","Column0446"},
                                             {"FaultProtectionPrecenseEarthingArrangements","Column0447"},
                                             {"FaultProtectionPrecenseEarthingConductor","Column0448"},
                                             {"FaultProtectionPrecenseProtectiveBondingConductor","Column0449"},
                                             {"FaultProtectionPresenceAdequateArrangements","Column0450"},
                                             {"FaultProtectionSettingOfProtectiveDevices","Column0451"},
                                             {"FaxNumber","Column0452"},
                                             {"FebdokFullName","Column0453"},
                                             {"FebdokGuid","Column0454"},
                                             {"FebdokInstallation","Column0455"},
                                             {"FebdokLocalInstallation","Column0456"},
                                             {"FebdokPassword","Column0457"},
                                             {"FebDokProject_GUID","Column0458"},
                                             {"FebdokSendIsaf","Column0459"},
                                             {"FebdokUser","Column0460"},
                                             {"FileName","Column0461"},
                                             {"ForeignLicense","Column0462"},
                                             {"Gcurve","Column0463"},
                                             {"GeneralAccessEquipment","Column0464"},
                                             {"GeneralConnectionEquipment","Column0465"},
                                             {"GeneralParticularProtectiveMeasures","Column0466"},
                                             {"GeneralSelectionAppropriateExternalInfluences","Column0467"},
                                             {"GeneralSelectionAppropriatFunctionalDevices","Column0468"},
                                             {"GeneralSinglePoleDevices","Column0469"},
                                             {"GeneralSwitchingDevices","Column0470"},
                                             {"GeneralUndervoltageProtectiveDevices","Column0471"},
                                             {"GeneratorCurrentAtFullOpening","Column0472"},
                                             {"GeneratorGUID","Column0473"},
                                             {"GeneratorManufacturer","Column0474"},
                                             {"GeneratorName","Column0475"},
                                             {"GeneratorTypeDesignation","Column0476"},
                                             {"GmdLineConductor","Column0477"},
                                             {"GmdLineLineConductors","Column0478"},
                                             {"GmdLineLineConductorsGroup","Column0479"},
                                             {"GmdLineNConductors","Column0480"},
                                             {"GmdLinePEConductors","Column0481"},
                                             {"GmdNConductor","Column0482"},
                                             {"GmdPEConductor","Column0483"},
                                             {"GUID","Column0484"},
                                             {"I1","Column0485"},
                                             {"I2","Column0486"},
                                             {"I2Tadjustment","Column0487"},
                                             {"I2Tcurve","Column0488"},
                                             {"I4","Column0489"},
                                             {"I5","Column0490"},
                                             {"Iadjustment","Column0491"},
                                             {"Icm","Column0492"},
                                             {"Ics","Column0493"},
                                             {"Icu","Column0494"},
                                             {"Icurve","Column0495"},
                                             {"Icw","Column0496"},
                                             {"ID","Column0497"},
                                             {"IdentificationConductors","Column0498"},
                                             {"IdentificationDocumentation","Column0499"},
                                             {"IdentificationLabelling","Column0500"},
                                             {"IdentificationWarningNotices","Column0501"},
                                             {"InRCD","Column0502"},
                                             {"InspectorateAddress","Column0503"},
                                             {"InspectorCompany","Column0504"},
                                             {"InspectorDate","Column0505"},
                                             {"InspectorPerson","Column0506"},
                                             {"InstallationAddition","Column0507"},
                                             {"InstallationAddress","Column0508"},
                                             {"InstallationAlteration","Column0509"},
                                             {"InstallationCheckedOutBy","Column0510"},
                                             {"InstallationCheckedOutDate","Column0511"},
                                             {"InstallationComments","Column0512"},
                                             {"InstallationEarthing","Column0513"},
                                             {"InstallationEdition","Column0514"},
                                             {"InstallationFile","Column0515"},
                                             {"InstallationFileAsBlob","Column0516"},
                                             {"InstallationFileLength","Column0517"},
                                             {"InstallationGenerateOrder","Column0518"},
                                             {"InstallationHistory","Column0519"},
                                             {"InstallationId","Column0520"},
                                             {"InstallationLicenseDepartmentId","Column0521"},
                                             {"InstallationLicenseNumber","Column0522"},
                                             {"InstallationLicenseOption","Column0523"},
                                             {"InstallationName","Column0524"},
                                             {"InstallationNew","Column0525"},
                                             {"InstallationNumber","Column0526"},
                                             {"InstallationStart","Column0527"},
                                             {"InstallationStartAtTransformer","Column0528"},
                                             {"InstallationSupplyApplicationFormSentDate","Column0529"},
                                             {"InstallationUsage","Column0530"},
                                             {"InstallationVersionSaved","Column0531"},
                                             {"Installer","Column0532"},
                                             {"InstallerAddress","Column0533"},
                                             {"InstallerContactPerson","Column0534"},
                                             {"InstallerEmailIsaf","Column0535"},
                                             {"InstallerIsafEmail","Column0536"},
                                             {"InstantaneousFactor","Column0537"},
                                             {"InstantaneousMinSetValue","Column0538"},
                                             {"InstantaneousOff","Column0539"},
                                             {"InstantaneousSetting","Column0540"},
                                             {"Instrument_GUID","Column0541"},
                                             {"InstrumentName","Column0542"},
                                             {"InsulationCode","Column0543"},
                                             {"InsulationMaterial","Column0544"},
                                             {"Ip1","Column0545"},
                                             {"Ip2","Column0546"},
                                             {"Ip3","Column0547"},
                                             {"Ip4","Column0548"},
                                             {"IPClass","Column0549"},
                                             {"IrnAdjusted","Column0550"},
                                             {"IsafFinished","Column0551"},
                                             {"IsafHandledElectronicly","Column0552"},
                                             {"IsafId","Column0553"},
                                             {"IsafInstallationApplicationModification","Column0554"},
                                             {"IsafLicenseNumber","Column0555"},
                                             {"IsafMeteringWork","Column0556"},
                                             {"IsafNewInstallation","Column0557"},
                                             {"IsafNewPartInstallation","Column0558"},
                                             {"IsafProtectiveDeviceModification","Column0559"},
                                             {"IsafTemporaryInstallation","Column0560"},
                                             {"IsClient","Column0561"},
                                             {"IsConsultant","Column0562"},
                                             {"IsCustomer","Column0563"},
                                             {"IsInspectorate","Column0564"},
                                             {"IsManufacturer","Column0565"},
                                             {"IsTenderer","Column0566"},
                                             {"IsUtility","Column0567"},
                                             {"IsWholesaler","Column0568"},
                                             {"IwafComments","Column0569"},
                                             {"IwafCurrentDemand","Column0570"},
                                             {"IwafExpectedEndDate","Column0571"},
                                             {"IwafExpectedStartDate","Column0572"},
                                             {"IwafExtension","Column0573"},
                                             {"IwafModifications","Column0574"},
                                             {"IwafNewInstallation","Column0575"},
                                             {"IwafPowerDemand","Column0576"},
                                             {"IwafReferenceNumber","Column0577"},
                                             {"IwafSentClientDate","Column0578"},
                                             {"IwafSentInspectorateDate","Column0579"},
                                             {"IwafUtilization","Column0580"},
                                             {"JobId","Column0581"},
                                             {"JobTitle","Column0582"},
                                             {"L0N","Column0583"},
                                             {"L0PEN","Column0584"},
                                             {"Lcurve","Column0585"},
                                             {"LeaseholdUnitNumber","Column0586"},
                                             {"LetThroughCurrentMax","Column0587"},
                                             {"LetThroughCurrentTimeMax","Column0588"},
                                             {"LetThroughEnergyMax","Column0589"},
                                             {"LicenseAddress","Column0590"},
                                             {"LicenseDepartment","Column0591"},
                                             {"LicenseDepartmentDummy","Column0592"},
                                             {"LicenseDepartmentId","Column0593"},
                                             {"LicenseNumber","Column0594"},
                                             {"LimitingDevice","Column0595"},
                                             {"LineConductorCsa","Column0596"},
                                             {"LineConductorMaterial","Column0597"},
                                             {"LiveConductorArrangement","Column0598"},
                                             {"LiveConductorsCentreDistance","Column0599"},
                                             {"LLineLineConductors","Column0600"},
                                             {"LLineNConductors","Column0601"},
                                             {"LLinePEConductors","Column0602"},
                                             {"LLivePEConductors","Column0603"},
                                             {"Location","Column0604"},
                                             {"LongTimeCurrentMax","Column0605"},
                                             {"LongTimeTimeMax","Column0606"},
                                             {"LowerValue","Column0607"},
                                             {"LPE","Column0608"},
                                             {"Lpos","Column0609"},
                                             {"LSIGRprotectionID","Column0610"},
                                             {"MagneticAdjustment","Column0611"},
                                             {"MagneticReleaseAdjustedByThermalSetting","Column0612"},
                                             {"MagnetizingCurrent","Column0613"},
                                             {"MainSwitchFuseRatingSetting","Column0614"},
                                             {"MainSwitchLocation","Column0615"},
                                             {"MainSwitchNumberOfPoles","Column0616"},
                                             {"MainSwitchRatedCurrent","Column0617"},
                                             {"MainSwitchRatedTrippingCurrentRCD","Column0618"},
                                             {"MainSwitchRatedVoltage","Column0619"},
                                             {"MainSwitchTrippingTimeRCD","Column0620"},
                                             {"MainSwitchType","Column0621"},
                                             {"MainUser","Column0622"},
                                             {"Manufacturer","Column0623"},
                                             {"ManufacturerCode","Column0624"},
                                             {"ManufacturerDownstream","Column0625"},
                                             {"ManufacturerNumber","Column0626"},
                                             {"ManufacturerUpstream","Column0627"},
                                             {"MaximumLoadDemand","Column0628"},
                                             {"MaxLetThroughEnergy","Column0629"},
                                             {"MaxOperationalTemperature","Column0630"},
                                             {"MaxShortCircuitPeakCurrent","Column0631"},
                                             {"MaxShortCircuitTemperature","Column0632"},
                                             {"MaxVoltageLevel","Column0633"},
                                             {"MeasurementType1","Column0634"},
                                             {"MeasurementType2","Column0635"},
                                             {"MeasurementType3","Column0636"},
                                             {"MeasurementType4","Column0637"},
                                             {"MeasurementType5","Column0638"},
                                             {"MeterId","Column0639"},
                                             {"MobilePhone","Column0640"},
                                             {"MobilePhoneNumber","Column0641"},
                                             {"ModifiedBy","Column0642"},
                                             {"ModifiedDate","Column0643"},
                                             {"ModifyingUsersList","Column0644"},
                                             {"ModuleIn","Column0645"},
                                             {"MunicipalityNumber","Column0646"},
                                             {"NConductorCsa","Column0647"},
                                             {"NConductorMaterial","Column0648"},
                                             {"NegativeSequenceReactance","Column0649"},
                                             {"NetStation","Column0650"},
                                             {"NeutralSecondaryWindingEarthed","Column0651"},
                                             {"NominalFrequency","Column0652"},
                                             {"NominalVoltageLineLine","Column0653"},
                                             {"NominalVoltageLineNeutral","Column0654"},
                                             {"NonConductingLocations","Column0655"},
                                             {"NoOfLiveConductors","Column0656"},
                                             {"NoOfLiveCoresInCable","Column0657"},
                                             {"NoRatedInDownstream","Column0658"},
                                             {"NoRatedInUpstream","Column0659"},
                                             {"NotForUseInIT","Column0660"},
                                             {"NPENConductorRatio","Column0661"},
                                             {"NProtection","Column0662"},
                                             {"NProtection100","Column0663"},
                                             {"NProtection50","Column0664"},
                                             {"NProtectionSelect","Column0665"},
                                             {"NumberOfModificationsAutomaticSaving","Column0666"},
                                             {"Obsolete","Column0667"},
                                             {"ObsoleteDK","Column0668"},
                                             {"ObsoleteFI","Column0669"},
                                             {"ObsoleteNO","Column0670"},
                                             {"ObsoleteSE","Column0671"},
                                             {"ObsoleteUK","Column0672"},
                                             {"OffshoreUsage","Column0673"},
                                             {"OpenedByUser","Column0674"},
                                             {"OrderCounter","Column0675"},
                                             {"OrderNumber","Column0676"},
                                             {"OrderYear","Column0677"},
                                             {"OriginalPath","Column0678"},
                                             {"Originator","Column0679"},
                                             {"OvercurrentDeviceBreakingCapacity","Column0680"},
                                             {"OverloadCurrentMax","Column0681"},
                                             {"PartInstallationAddressApartmentNumber","Column0682"},
                                             {"PartInstallationAddressCadastralUnitNumber","Column0683"},
                                             {"PartInstallationAddressFloorNumber","Column0684"},
                                             {"PartInstallationAddressHouseNumber","Column0685"},
                                             {"PartInstallationAddressLeaseholdSectionUnitNumber","Column0686"},
                                             {"PartInstallationAddressMunicipalityNumber","Column0687"},
                                             {"PartInstallationAddressPostalCode","Column0688"},
                                             {"PartInstallationAddressPropertyUnitNumber","Column0689"},
                                             {"PartInstallationAddressSsbNumber","Column0690"},
                                             {"PartInstallationAddressStaircaseNumber","Column0691"},
                                             {"PartInstallationAddressStreetName","Column0692"},
                                             {"PartInstallationAddressStreetNumber","Column0693"},
                                             {"PartInstallationApplication","Column0694"},
                                             {"PartInstallationApplicationComments","Column0695"},
                                             {"PartInstallationApplicationMeterId","Column0696"},
                                             {"PartInstallationApplicationMeterLocation","Column0697"},
                                             {"PartInstallationBranchFeederWork","Column0698"},
                                             {"PartInstallationConnectingAgreedWith","Column0699"},
                                             {"PartInstallationConnectionApplicationSentDate","Column0700"},
                                             {"PartInstallationConnectionApplicationSentSignature","Column0701"},
                                             {"PartInstallationConnectionComments","Column0702"},
                                             {"PartInstallationConnectionFinishedVersion","Column0703"},
                                             {"PartInstallationConnectionFinishedVersionOld","Column0704"},
                                             {"PartInstallationExpectedConnectingDate","Column0705"},
                                             {"PartInstallationExpectedEnergyDemand","Column0706"},
                                             {"PartInstallationExpectedPowerDemand","Column0707"},
                                             {"PartInstallationExpectedWorkClosingDate","Column0708"},
                                             {"PartInstallationFebDokId","Column0709"},
                                             {"PartInstallationId","Column0710"},
                                             {"PartInstallationMeterCurrentTransformerFrom","Column0711"},
                                             {"PartInstallationMeterCurrentTransformerModified","Column0712"},
                                             {"PartInstallationMeterCurrentTransformerTo","Column0713"},
                                             {"PartInstallationMeterDemounted","Column0714"},
                                             {"PartInstallationMeterId","Column0715"},
                                             {"PartInstallationMeterIntegratedWithMeterId","Column0716"},
                                             {"PartInstallationMeterIntegratedWithOtherMeter","Column0717"},
                                             {"PartInstallationMeterLocation","Column0718"},
                                             {"PartInstallationMeterMounted","Column0719"},
                                             {"PartInstallationMeterNew","Column0720"},
                                             {"PartInstallationMeterReconstruction","Column0721"},
                                             {"PartInstallationMeterSealBroken","Column0722"},
                                             {"PartInstallationMeterTestConnected","Column0723"},
                                             {"PartInstallationName","Column0724"},
                                             {"PartInstallationOlpdKindExisting","Column0725"},
                                             {"PartInstallationOlpdKindToBe","Column0726"},
                                             {"PartInstallationOlpdNoOfLiveConductorsExisting","Column0727"},
                                             {"PartInstallationOlpdNoOfLiveConductorsToBe","Column0728"},
                                             {"PartInstallationOlpdRatedCurrentExisting","Column0729"},
                                             {"PartInstallationOlpdRatedCurrentToBe","Column0730"},
                                             {"PartInstallationOwner","Column0731"},
                                             {"PartInstallationOwnerContactPerson","Column0732"},
                                             {"PartInstallationUtilityReplyComments","Column0733"},
                                             {"PartInstallationWantedConnectingDate","Column0734"},
                                             {"PEConductorCsa","Column0735"},
                                             {"PEConductorMaterial","Column0736"},
                                             {"PerformanceClass","Column0737"},
                                             {"PerformanceClass1","Column0738"},
                                             {"PerformanceClass1Downstream","Column0739"},
                                             {"PerformanceClass1Upstream","Column0740"},
                                             {"PerformanceClass2","Column0741"},
                                             {"PerformanceClass2Downstream","Column0742"},
                                             {"PerformanceClass2Upstream","Column0743"},
                                             {"PerformanceClass3","Column0744"},
                                             {"PerformanceClass3Downstream","Column0745"},
                                             {"PerformanceClass3Upstream","Column0746"},
                                             {"PerformanceClass4","Column0747"},
                                             {"PerformanceClass4Downstream","Column0748"},
                                             {"PerformanceClass4Upstream","Column0749"},
                                             {"PerformanceClass5","Column0750"},
                                             {"PerformanceClass5Downstream","Column0751"},
                                             {"PerformanceClass5Upstream","Column0752"},
                                             {"PerformanceClass6","Column0753"},
                                             {"PerformanceClass6Downstream","Column0754"},
                                             {"PerformanceClass6Upstream","Column0755"},
                                             {"PerformanceClass7","Column0756"},
                                             {"PerformanceClass7Downstream","Column0757"},
                                             {"PerformanceClass7Upstream","Column0758"},
                                             {"PersonName","Column0759"},
                                             {"PhoneNumber","Column0760"},
                                             {"PostalCode","Column0761"},
                                             {"PostalCodeName","Column0762"},
                                             {"PostOfficeBox","Column0763"},
                                             {"PowerLoss","Column0764"},
                                             {"PreventionMutualProximity","Column0765"},
                                             {"PreventionMutualSegregationBands","Column0766"},
                                             {"PreventionMutualSegregationSafetyCircuits","Column0767"},
                                             {"PriceBookDate","Column0768"},
                                             {"ProjectGuid","Column0769"},
                                             {"ProjectId","Column0770"},
                                             {"ProjectLicenseDepartmentId","Column0771"},
                                             {"ProjectName","Column0772"},
                                             {"ProjectPrevLevel","Column0773"},
                                             {"ProjectRoot","Column0774"},
                                             {"PropertyName","Column0775"},
                                             {"PropertyUnitNumber","Column0776"},
                                             {"ProposedIntervalToNextVerification","Column0777"},
                                             {"ProposedIntervalToNextVerificationMonths","Column0778"},
                                             {"ProspectiveFaultCurrent","Column0779"},
                                             {"ProtectionUnitID","Column1081"},
                                             {"ProtectiveDeviceList","Column0780"},
                                             {"ProtectiveDeviceListNumber","Column0781"},
                                             {"ProtectiveDeviceObsolete","Column0782"},
                                             {"ProtectiveDeviceRatedCurrent","Column0783"},
                                             {"PublishedForUse","Column0784"},
                                             {"R0N","Column0785"},
                                             {"R0PEN","Column0786"},
                                             {"R0Rpos","Column0787"},
                                             {"RatedChargingCurrent","Column0788"},
                                             {"RatedCurrentPrimary","Column0789"},
                                             {"RatedCurrentSecondary","Column0790"},
                                             {"RatedIn","Column0791"},
                                             {"RatedInProtection","Column0792"},
                                             {"RatedPower","Column0793"},
                                             {"RatedTotalPower","Column0794"},
                                             {"RatedVoltage","Column0795"},
                                             {"RatedVoltagePrimary","Column0796"},
                                             {"RatedVoltageSecondary","Column0797"},
                                             {"RCD10","Column0798"},
                                             {"RCD100","Column0799"},
                                             {"RCD1000","Column0800"},
                                             {"RCD30","Column0801"},
                                             {"RCD300","Column0802"},
                                             {"RCD500","Column0803"},
                                             {"ReadingUsersList","Column0804"},
                                             {"RecordDeleted","Column0805"},
                                             {"ReferenceDesignation","Column0806"},
                                             {"ReferenceNumber","Column0807"},
                                             {"RegisterDateTORLETRA","Column0808"},
                                             {"RegisterVersionTORLETRA","Column0809"},
                                             {"RegistrationNumber","Column0810"},
                                             {"RegistrationNumberSec","Column0811"},
                                             {"ReleasedForPublication","Column0812"},
                                             {"ReleaseTypeDownstream","Column0813"},
                                             {"ReleaseTypeUpstream","Column0814"},
                                             {"RLineLineConductors","Column0815"},
                                             {"RLineNConductors","Column0816"},
                                             {"RLinePEConductors","Column0817"},
                                             {"RLivePEConductors","Column0818"},
                                             {"RowNumber","Column0819"},
                                             {"RPE","Column0820"},
                                             {"Rpos","Column0821"},
                                             {"ScreenAvailable","Column0822"},
                                             {"ScreenDiameter","Column0823"},
                                             {"Scurve","Column0824"},
                                             {"SectionUnitNumber","Column0825"},
                                             {"Selectable","Column0826"},
                                             {"SelfDefined","Column0827"},
                                             {"SerialNumber","Column0828"},
                                             {"SharedContract","Column0829"},
                                             {"SharedContractComments","Column0830"},
                                             {"ShipUsage","Column0831"},
                                             {"ShortCircuitVoltageR","Column0832"},
                                             {"ShortCircuitVoltageX","Column0833"},
                                             {"ShortTimeCurrentMax","Column0834"},
                                             {"ShortTimeDelay","Column0835"},
                                             {"ShortTimeFactor","Column0836"},
                                             {"ShortTimeI2tDownstreamOff","Column0837"},
                                             {"ShortTimeI2tUpstreamOn","Column0838"},
                                             {"ShortTimeMinSetValue","Column0839"},
                                             {"ShortTimeSetting","Column0840"},
                                             {"ShortTimeTimeMax","Column0841"},
                                             {"ShortTimeTimeMinSetValue","Column0842"},
                                             {"ShortTimeTimeSetting","Column0843"},
                                             {"ShortTimeUpstreamOff","Column0844"},
                                             {"ShowStartupDlg","Column0845"},
                                             {"SignatureBitmap","Column0846"},
                                             {"SignatureBitmapType","Column0847"},
                                             {"SIseparate","Column0848"},
                                             {"SmtpAuthentication","Column0849"},
                                             {"SmtpConfiguration","Column0850"},
                                             {"SmtpServer","Column0851"},
                                             {"SmtpServerLogin","Column0852"},
                                             {"SmtpServerPassword","Column0853"},
                                             {"SmtpServerPort","Column0854"},
                                             {"SmtpSSL","Column0855"},
                                             {"SortingOrder","Column0856"},
                                             {"SpecialConditions","Column0857"},
                                             {"SpecialConditionsComments","Column0858"},
                                             {"SpecificValues","Column0859"},
                                             {"Standard","Column0860"},
                                             {"StartingDate","Column0861"},
                                             {"StatorResistance","Column0862"},
                                             {"StepValue","Column0863"},
                                             {"StreetAddress","Column0864"},
                                             {"SubMainCableType","Column0865"},
                                             {"SubMainCSA","Column0866"},
                                             {"SubtransientReactance","Column0867"},
                                             {"SubtransientTimeConstant","Column0868"},
                                             {"SupplyConductorCSA","Column0869"},
                                             {"SupplyConductorMaterial","Column0870"},
                                             {"SupplyProtectiveDeviceBreakingCapacity","Column0871"},
                                             {"SupplyProtectiveDeviceNominalCurrent","Column0872"},
                                             {"SupplyProtectiveDeviceStandard","Column0873"},
                                             {"SupplyProtectiveDeviceType","Column0874"},
                                             {"SyncronousReactance","Column0875"},
                                             {"SystemEarthingArrangement","Column0876"},
                                             {"SystemVoltage","Column0877"},
                                             {"T2","Column0878"},
                                             {"T5","Column0879"},
                                             {"TableGUID","Column0880"},
                                             {"TableNumber","Column0881"},
                                             {"Tadjustment","Column0882"},
                                             {"TemperatureCorrectionFactor","Column0883"},
                                             {"TendererNumber","Column0884"},
                                             {"Test_Col10","Column0885"},
                                             {"Test_Col11","Column0886"},
                                             {"Test_Col12","Column0887"},
                                             {"Test_Col13","Column0888"},
                                             {"Test_Col14","Column0889"},
                                             {"Test_Col15","Column0890"},
                                             {"Test_Col16","Column0891"},
                                             {"Test_Col17","Column0892"},
                                             {"Test_Col18","Column0893"},
                                             {"Test_Col19","Column0894"},
                                             {"Test_Col20","Column0895"},
                                             {"Test_Col25","Column0896"},
                                             {"Test_Col26","Column0897"},
                                             {"TestInstrument1","Column0898"},
                                             {"TestInstrument2","Column0899"},
                                             {"TestInstrument3","Column0900"},
                                             {"TestInstrument4","Column0901"},
                                             {"TestInstrument5","Column0902"},
                                             {"ThermalAdjustment","Column0903"},
                                             {"ThermalFactor","Column0904"},
                                             {"TimeAdjustmentAtI","Column0905"},
                                             {"TimeToFullOpening","Column0906"},
                                             {"TimeToStartOfRegulator","Column0907"},
                                             {"Tolerance1","Column0908"},
                                             {"Tolerance2","Column0909"},
                                             {"ToleranceLimit1","Column0910"},
                                             {"ToleranceLimit2","Column0911"},
                                             {"ToleranceLimitTime1","Column0912"},
                                             {"ToleranceLimitTime2","Column0913"},
                                             {"TolerancePM","Column0914"},
                                             {"ToleranceTime1","Column0915"},
                                             {"ToleranceTime2","Column0916"},
                                             {"ToleranceTimePM","Column0917"},
                                             {"Tp1","Column0918"},
                                             {"Tp2","Column0919"},
                                             {"Tp3","Column0920"},
                                             {"Tp4","Column0921"},
                                             {"TransformerGUID","Column0922"},
                                             {"TransformerManufacturer","Column0923"},
                                             {"TransformerName","Column0924"},
                                             {"TransformerTypeDesignation","Column0925"},
                                             {"TransientReactance","Column0926"},
                                             {"TransientTimeConstant","Column0927"},
                                             {"TrippingClassCode","Column0928"},
                                             {"TrippingUnitId","Column0929"},
                                             {"TrippingUnitID","Column0929"},
                                             {"TrippingUnitType","Column0930"},
                                             {"Type","Column0931"},
                                             {"TypeDescription","Column0932"},
                                             {"TypeDesignation","Column0933"},
                                             {"UltimateRatedInDownstream","Column0934"},
                                             {"UltimateRatedInUpstream","Column0935"},
                                             {"Umax","Column0936"},
                                             {"Un","Column0937"},
                                             {"Uop1000V","Column0938"},
                                             {"Uop230V","Column0939"},
                                             {"Uop400V","Column0940"},
                                             {"Uop440V","Column0941"},
                                             {"Uop500V","Column0942"},
                                             {"Uop690V","Column0943"},
                                             {"Uoperational","Column0944"},
                                             {"UpperValue","Column0945"},
                                             {"UpsGUID","Column0946"},
                                             {"UpsInternalInputTransformers","Column0947"},
                                             {"UpsInternalOutputTransformers","Column0948"},
                                             {"UpsInternalSwitchTransformers","Column0949"},
                                             {"UpsInternalTransformers","Column0950"},
                                             {"UpsManufacturer","Column0951"},
                                             {"UpsName","Column0952"},
                                             {"UpsStaticSwitch","Column0953"},
                                             {"UpsStaticSwitchInternalProtected","Column0954"},
                                             {"UpsTypeDesignation","Column0955"},
                                             {"UseBreakingCapacityForHigherVoltageInIT","Column0956"},
                                             {"UsedInFebDokProject","Column0957"},
                                             {"UserModifyingList","Column0958"},
                                             {"UserReadingList","Column0959"},
                                             {"UseTablePVC","Column0960"},
                                             {"Utility","Column0961"},
                                             {"UtilityApplicationRecievedDate","Column0962"},
                                             {"UtilityApplicationStatus","Column0963"},
                                             {"UtilityAreaId","Column0964"},
                                             {"UtilityContactPerson","Column0965"},
                                             {"UtilityCustomer","Column0966"},
                                             {"UtilityCustomerOwner","Column0967"},
                                             {"UtilityEmailIsaf","Column0968"},
                                             {"UtilityInstallerId","Column0969"},
                                             {"UtilityReplyApplicationAccepted","Column0970"},
                                             {"UtilityReplyAq","Column0971"},
                                             {"UtilityReplyBranchFeederConductorMaterial","Column0972"},
                                             {"UtilityReplyBranchFeederConnection","Column0973"},
                                             {"UtilityReplyBranchFeederConnectionId","Column0974"},
                                             {"UtilityReplyBranchFeederCsa","Column0975"},
                                             {"UtilityReplyBranchFeederKind","Column0976"},
                                             {"UtilityReplyBranchFeederLaying","Column0977"},
                                             {"UtilityReplyBranchFeederNoOfLiveConductors","Column0978"},
                                             {"UtilityReplyBranchFeederNoOfParallelCables","Column0979"},
                                             {"UtilityReplyBranchFeederType","Column0980"},
                                             {"UtilityReplyComments","Column0981"},
                                             {"UtilityReplyEarthingResistanceTT","Column0982"},
                                             {"UtilityReplyIj1pMax","Column0983"},
                                             {"UtilityReplyIj1pMaxCosphi","Column0984"},
                                             {"UtilityReplyIj1pMin","Column0985"},
                                             {"UtilityReplyIj1pMinCosphi","Column0986"},
                                             {"UtilityReplyIk1pMax","Column0987"},
                                             {"UtilityReplyIk1pMaxCosphi","Column0988"},
                                             {"UtilityReplyIk1pMin","Column0989"},
                                             {"UtilityReplyIk1pMinCosphi","Column0990"},
                                             {"UtilityReplyIk2pMin","Column0991"},
                                             {"UtilityReplyIk2pMinCosphi","Column0992"},
                                             {"UtilityReplyIk3pMax","Column0993"},
                                             {"UtilityReplyIk3pMaxCosphi","Column0994"},
                                             {"UtilityReplyLeakageCurrentIT","Column0995"},
                                             {"UtilityReplyNetSystem","Column0996"},
                                             {"UtilityReplyProtectiveEarthingConnection","Column0997"},
                                             {"UtilityReplyScpdLocation","Column0998"},
                                             {"UtilityReplyScpdNoOfLiveConductors","Column0999"},
                                             {"UtilityReplyScpdRatedCurrent","Column1000"},
                                             {"UtilityReplySentDate","Column1001"},
                                             {"UtilityReplySentVersion","Column1002"},
                                             {"UtilityReplySentVersionOld","Column1003"},
                                             {"UtilityReplyShortCircuitProtection","Column1004"},
                                             {"UtilityReplySignature","Column1005"},
                                             {"UtilityReplyTransformerSupply","Column1006"},
                                             {"UtilityReplyVoltageLevel","Column1007"},
                                             {"Val1","Column1008"},
                                             {"Val10","Column1009"},
                                             {"Val11","Column1010"},
                                             {"Val12","Column1011"},
                                             {"Val13","Column1012"},
                                             {"Val14","Column1013"},
                                             {"Val15","Column1014"},
                                             {"Val16","Column1015"},
                                             {"Val17","Column1016"},
                                             {"Val18","Column1017"},
                                             {"Val19","Column1018"},
                                             {"Val2","Column1019"},
                                             {"Val20","Column1020"},
                                             {"Val21","Column1021"},
                                             {"Val22","Column1022"},
                                             {"Val23","Column1023"},
                                             {"Val24","Column1024"},
                                             {"Val25","Column1025"},
                                             {"Val3","Column1026"},
                                             {"Val4","Column1027"},
                                             {"Val5","Column1028"},
                                             {"Val6","Column1029"},
                                             {"Val7","Column1030"},
                                             {"Val8","Column1031"},
                                             {"Val9","Column1032"},
                                             {"VectorGroup","Column1033"},
                                             {"Version","Column1034"},
                                             {"VERSION","Column1034"},
                                             {"VersionDate","Column1035"},
                                             {"VoltageLevel","Column1036"},
                                             {"VoltageRegulator","Column1037"},
                                             {"WebAddress","Column1038"},
                                             {"WebPageDK","Column1039"},
                                             {"WebPageFI","Column1040"},
                                             {"WebPageNO","Column1041"},
                                             {"WebPageSE","Column1042"},
                                             {"WebPageUK","Column1043"},
                                             {"WholesalerNumber","Column1044"},
                                             {"X0","Column1045"},
                                             {"X0Xpos","Column1046"},
                                             {"X1","Column1047"},
                                             {"X10","Column1048"},
                                             {"X11","Column1049"},
                                             {"X12","Column1050"},
                                             {"X13","Column1051"},
                                             {"X14","Column1052"},
                                             {"X15","Column1053"},
                                             {"X2","Column1054"},
                                             {"X3","Column1055"},
                                             {"X4","Column1056"},
                                             {"X5","Column1057"},
                                             {"X6","Column1058"},
                                             {"X7","Column1059"},
                                             {"X8","Column1060"},
                                             {"X9","Column1061"},
                                             {"Y0","Column1062"},
                                             {"Y1","Column1063"},
                                             {"Y10","Column1064"},
                                             {"Y11","Column1065"},
                                             {"Y12","Column1066"},
                                             {"Y13","Column1067"},
                                             {"Y14","Column1068"},
                                             {"Y15","Column1069"},
                                             {"Y2","Column1070"},
                                             {"Y3","Column1071"},
                                             {"Y4","Column1072"},
                                             {"Y5","Column1073"},
                                             {"Y6","Column1074"},
                                             {"Y7","Column1075"},
                                             {"Y8","Column1076"},
                                             {"Y9","Column1077"},
                                             {"ZeroSequenceReactance","Column1078"},
                                             {"ZoneDiscriminationAvailable","Column1079"},
                                             {"Manufacturer_3","Column1082"},
                                             {"TypeCurveDesignation_3","Column1083"},
                                             {"Manufacturer_4","Column1084"},
                                             {"BreakerType_4","Column1085"},
                                             {"BreakerSize_4","Column1086"},
                                             {"BreakerCapacity_4","Column1087"},
                                             {"TrippingUnit_4","Column1088"},
                                             {"TypeDesignation_3","Column1089"},
                                             {"CurveDesignation_3","Column1090"},
                                             {"MunicipalityCode","Column1091"},
                                             {"MunicipalityName","Column1092"},
                                            /* V6.0 sql statuses */
                                             {"Category","Column1093"},
                                             {"TempIdColumn","Column1094"},
                                             {"DialogColors","Column1095"},
                                             {"AvailableInFlags","Column1096"},
                                             {"Product_ID","Column1097"},
                                             {"PropertyCode","Column1098"},
                                             {"CountryCode","Column1099"},
                                             {"TextValue","Column1100"},
                                             {"UsageFlags","Column1101"},
                                             {"ImpedanceManuallyCalculated","Column1102"},
                                             {"Header","Column1103"},
                                             {"Text","Column1104"},
                                             {"PriorityCode","Column1105"},
                                             {"StartTime","Column1106"},
                                             {"EndTime","Column1107"},
                                             {"LogOutTime","Column1108"},
                                             {"MessageTime","Column1109"},
                                             {"FebdokGUID","Column0454"},  // GUID and GUID use same vars.. So duplicate entry here..
                                             {"MALER_NUMMER","Column1111"},
                                             {"DefinitionType","Column1112"},
                                             {"IssuedBy","Column1113"},
                                             {"RatedPowerFactor","Column1114"},
                                             {"CheckReportNameXX","Column1115"},
                                             {"PerformanceClassV","Column1116"},
                                             {"ObsoleteInFlags","Column1117"},
                                             {"FireSafetyCode","Column1118"},
                                             {"FireSafetyClass","Column1119"},
                                             {"FireSafetySmoke","Column1120"},
                                             {"FireSafetyDrops","Column1121"},
                                             {"FireSafetyAcid","Column1122"},
                                             {"Name","Column1123"},
                                             {"TypeID","Column1124"},
                                             {"BreakerUnitTypeUpstream","Column1125"},
                                             {"PerformanceClassUpstream","Column1126"},
                                             {"TrippingUnitTypeUpstream","Column1127"},
                                             {"TrippingCurveDesignationUpstream","Column1128"},
                                             {"NominalInUpstream","Column1129"},
                                             {"BreakerUnitTypeDownstream","Column1130"},
                                             {"PerformanceClassDownstream","Column1131"},
                                             {"TrippingUnitTypeDownstream","Column1132"},
                                             {"TrippingCurveDesignationDownstream","Column1133"},
                                             {"NominalInDownstream","Column1134"},
                                             {"SelectivityBackupValue","Column1135"},
                                             {"Selectivity230V","Column1136"},
                                             {"Selectivity400V","Column1137"},
                                             {"Selectivity440V","Column1138"},
                                             {"Selectivity500V","Column1139"},
                                             {"Selectivity690V","Column1140"},
                                             {"Selectivity1000V","Column1141"},
                                             {"Backup230V","Column1142"},
                                             {"Backup400V","Column1143"},
                                             {"Backup440V","Column1144"},
                                             {"Backup500V","Column1145"},
                                             {"Backup690V","Column1146"},
                                             {"Backup1000V","Column1147"},
                                             {"ResistanceManuallyCalculated","Column1148"},
                                             {"Installation_GUID","Column1149"},
                                             {"TrippingCurveDesignation","Column1150"},
                                             {"NoOfLiveConductorsPrimary","Column1151"},
                                             {"NoOfLiveConductorsSecondary","Column1152"},
                                             {"ManufacturerUpstream_ID","Column1153"},
                                             {"BreakerUnitTypeUpstream_ID","Column1154"},
                                             {"TrippingUnitTypeUpstream_ID","Column1155"},
                                             {"ManufacturerDownstream_ID","Column1156"},
                                             {"BreakerUnitTypeDownstream_ID","Column1157"},
                                             {"TrippingUnitTypeDownstream_ID","Column1158"},
                                             {"ProductFlags","Column1159"},
                                             {"ProductCode","Column1160"},
                                             {"Manufacturer_ID","Column1161"},
                                             {"TrippingClassUpstream","Column1162"},
                                             {"TrippingClassDownstream","Column1163"},
                                             {"ObsoleteUpstreamDK","Column1164"},
                                             {"ObsoleteUpstreamFI","Column1165"},
                                             {"ObsoleteUpstreamNO","Column1166"},
                                             {"ObsoleteUpstreamSE","Column1167"},
                                             {"ObsoleteUpstreamUK","Column1168"},
                                             {"ObsoleteDownstreamDK","Column1169"},
                                             {"ObsoleteDownstreamFI","Column1170"},
                                             {"ObsoleteDownstreamNO","Column1171"},
                                             {"ObsoleteDownstreamSE","Column1172"},
                                             {"ObsoleteDownstreamUK","Column1173"},
                                             {"UseSetInWhenChecking","Column1174"},
                                             {"SelfProtectingCurrent","Column1175"},
                                             {"SelfProtectingTime","Column1176"},
                                             {"SelfProtectingCurrentTolerance","Column1177"},
                                             {"SelfProtectingTimeTolerance","Column1178"},
                                             {"I2TcurveFixed","Column1179"},
                                              {"TrippingCurvesMayOverlap","Column1188"},
                                              {"NoTableInUpstream","Column1189"},
                                              {"NoTableInDownstream","Column1190"},
                                              {"BreakerClassUpstream","Column1191"},
                                              {"BreakerClassDownstream","Column1192"},
                                              {"InDownstream","Column1193"},
                                              {"LicenseDesignOptions","Column1194"},
                                             {"LicenseLanguageOptions","Column1195"},
                                             {"LicenseFeatureOptions","Column1196"},

                                         };
                    return _columnMapping;
                }
            }

            /// <summary>
            /// Builds a SELECT list that aliases every column back to its logical name; null or
            /// empty columns give *. Traced for Cable with encryption on: CableWeight gives
            /// Column0236 AS CableWeight, and Manufacturer gives a CONVERT to nvarchar(max) of
            /// DecryptByPassPhrase over [Column0623], aliased Manufacturer. With encryption off
            /// every column becomes name AS name.
            /// </summary>
            public string GetColumnString(string table, IEnumerable<string> columns)
            {
                // Count() enumerates the sequence once here, and the loop below enumerates it
                // again.
                if (columns == null || columns.Count() == 0)
                    return "*";

                var colStrs = new List<string>();

                foreach (var c in columns)
                {
                    if (_encryptionOn && EncryptedColumns.ContainsKey(table) && EncryptedColumns[table].Contains(c))
                    {
                        colStrs.Add(string.Format(@"CONVERT(nvarchar(max), DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', [{0}])) AS {1}",
                            EncryptColumnName(c), c));

                    }
                    else
                    {
                        colStrs.Add(string.Format("{0} AS {1}", EncryptColumnName(c), c));
                    }
                }
                return string.Join(", ", colStrs);
            }

            /// <summary>
            /// Rewrites a hand-written statement token by token. Parentheses and commas are padded
            /// with spaces, tabs and line breaks become spaces, and the text is split on spaces.
            /// Keywords are found case-insensitively, but names are matched against the maps as
            /// exact tokens, so bracketed or qualified names pass through unchanged. The result is
            /// rejoined with single spaces, which also alters quoted literals: 'a,b' comes back as
            /// 'a , b'.
            /// </summary>
            public static string EncryptCommandString(string commandString)
            {
                commandString = commandString.Replace("(", " ( ").Replace(")", " ) ").Replace(",", " , ")
                    .Replace('\t', ' ')
                    .Replace('\n', ' ')
                    .Replace('\r', ' ');
                var commandSplit = commandString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                var idx1 = -1;
                var idx1b = -1;
                var idx2 = -1;
                var idx2b = -1;
                var idx3 = -1;
                var idx3b = -1;
                var idx4 = -1;
                var idx4b = -1;
                var idx5 = -1;
                var idx5b = -1;

                // Each keyword records its last position, so in a statement with a subquery the
                // inner SELECT, FROM or WHERE is the one used.
                for (var i = 0; i < commandSplit.Count(); i++)
                {
                    switch (commandSplit[i].ToLower())
                    {
                        case "select": idx1 = i; break; // cmd, updates column names and adds as keyword
                        case "from": idx1b = i; break; // ignore
                        case "where": idx2 = i; break; // lower half decrypts and regular
                        case "delete": idx2b = i; break; // like where
                        case "update": idx3 = i; break; // update table
                        case "set": idx3b = i; break; // columns and regular
                        case "alter": idx5 = i; break; // like update table etc
                        case "insert": idx4 = i; break; // insert table, and regular (need column list)
                        case "into": idx4b = i; break; // insert into
                        case "values": idx5b = i; break; // regular values
                    }
                }
                // The SELECT shape takes precedence: any statement containing the word select is
                // handled here, even if it also contains UPDATE or INSERT.
                if (idx1 > -1)
                {
                    // Column tokens between SELECT and FROM become stored AS logical, so the
                    // results keep logical names. Other tokens, such as *, TOP or commas, stay as
                    // they are.
                    for (var i = idx1 + 1; i < idx1b; i++)
                    {
                        // Update all columns names
                        if (ColumnMapping.ContainsKey(commandSplit[i]))
                            commandSplit[i] = string.Format("{0} AS {1}", ColumnMapping[commandSplit[i]], commandSplit[i]);
                    }

                    // Update all Table names
                    if ((idx2 == -1 && idx1b != commandSplit.Count() - 2) || (idx2 != -1 && idx1b + 2 != idx2))
                        throw new NotImplementedException();

                    // Only a single table is accepted. FROM must be followed by exactly one token
                    // and then WHERE or the end of the text; a join or an alias fails the shape
                    // check and throws NotImplementedException. Traced: SELECT ID, Version FROM
                    // Version WHERE ID = 1 becomes SELECT Column0497 AS ID , Column1034 AS Version
                    // FROM Table43 WHERE Column0497 = 1.
                    if (TableMapping.ContainsKey(commandSplit[idx1b + 1]))
                        commandSplit[idx1b + 1] = TableMapping[commandSplit[idx1b + 1]];

                    if (idx2 > -1) // This select has a where clause, so iterate from here and convert any column names
                    {
                        for (var i = idx2 + 1; i < commandSplit.Count(); i++)
                        {
                            if (ColumnMapping.ContainsKey(commandSplit[i]))
                                commandSplit[i] = ColumnMapping[commandSplit[i]];
                        }
                    }
                    return string.Join(" ", commandSplit);
                }
                // Only the exact shape DELETE FROM table WHERE ... is accepted. A DELETE without
                // WHERE, or with anything between DELETE and FROM, throws NotImplementedException.
                // Traced: DELETE FROM Cable WHERE ID = 5 becomes DELETE FROM Table09 WHERE
                // Column0497 = 5.
                if (idx2b > -1)
                {
                    if ((idx2b + 1 != idx1b) || (idx1b + 2) != idx2)
                        throw new NotImplementedException();

                    // Update all Table names
                    if (TableMapping.ContainsKey(commandSplit[idx1b + 1]))
                        commandSplit[idx1b + 1] = TableMapping[commandSplit[idx1b + 1]];

                    if (idx2 > -1) // This delete has a where clause, so iterate from here and convert any column names
                    {
                        for (var i = idx2 + 1; i < commandSplit.Count(); i++)
                        {
                            if (ColumnMapping.ContainsKey(commandSplit[i]))
                                commandSplit[i] = ColumnMapping[commandSplit[i]];
                        }
                    }
                    return string.Join(" ", commandSplit);
                }
                // Requires the shape UPDATE table SET. In the SET part each mapped column is
                // renamed. For an encrypted column followed by =, the single token after = is
                // wrapped in EncryptByPassPhrase over CONVERT(nvarchar(1023), token), so the value
                // must be one token, such as a parameter. Traced: UPDATE Cable SET Manufacturer =
                // @m WHERE ID = @id gives UPDATE Table09 SET Column0623 =
                // EncryptByPassPhrase(passphrase literal, CONVERT(nvarchar(1023), @m)) WHERE
                // Column0497 = @id.
                if (idx3 > -1 && idx3 + 2 == idx3b)
                {
                    // tableName keeps the logical name for the EncryptedColumns lookups below
                    // after the token itself has been replaced.
                    var tableName = commandSplit[idx3 + 1];
                    if (TableMapping.ContainsKey(tableName)) commandSplit[idx3 + 1] = TableMapping[tableName];
                    for (var i = idx3b + 1; i < (idx2 > -1 ? idx2 : commandSplit.Length); i++)
                    {
                        if (ColumnMapping.ContainsKey(commandSplit[i]))
                        {
                            var columnName = commandSplit[i];
                            commandSplit[i] = ColumnMapping[columnName];

                            // The = must be its own token. Because = is not padded,
                            // Manufacturer=@m stays a single token, matches no key and is left
                            // unmapped.
                            if (commandSplit[i + 1] == "=" && EncryptedColumns.ContainsKey(tableName) && EncryptedColumns[tableName].Contains(columnName))
                            {
                                commandSplit[i + 2] = "EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', CONVERT(nvarchar(1023), " + commandSplit[i + 2] + "))";
                            }
                        }
                    }
                    // In the WHERE part, mapped columns are renamed, and encrypted ones are
                    // wrapped in DecryptByPassPhrase so that comparisons see the decrypted bytes.
                    // Without a WHERE, the start index equals the length and the loop does not
                    // run.
                    for (var i = idx2 > -1 ? idx2 + 1 : commandSplit.Length; i < commandSplit.Length; i++)
                    {
                        if (ColumnMapping.ContainsKey(commandSplit[i]))
                        {
                            var columnName = commandSplit[i];
                            commandSplit[i] = ColumnMapping[columnName];
                            if (EncryptedColumns.ContainsKey(tableName) && EncryptedColumns[tableName].Contains(columnName))
                            {
                                commandSplit[i] = "DecryptByPassPhrase('PASSPHRASE_PLACEHOLDER', " + commandSplit[i] + ")";
                            }
                        }
                    }
                    return string.Join(" ", commandSplit);
                }
                // Requires INSERT INTO table ( columns ) VALUES ( values ) and pairs columns with
                // values by position. Traced: INSERT INTO Cable (Manufacturer, GUID) VALUES (@m,
                // @g) gives INSERT INTO Table09 ( Column0623 , Column0484 ) VALUES (
                // EncryptByPassPhrase(passphrase literal, @m) , @g ). Unlike the UPDATE path, no
                // CONVERT is added.
                if (idx4 > -1 && idx4 + 1 == idx4b && idx5b > idx4b)
                {
                    var tableName = commandSplit[idx4 + 2];
                    if (TableMapping.ContainsKey(tableName)) commandSplit[idx4 + 2] = TableMapping[tableName];

                    // The loop walks the tokens from the opening parenthesis after the table to
                    // the closing one before VALUES. The token at the same offset after VALUES is
                    // its partner, so each value must be a single token for the commas to line up.
                    for (var i = 0; i < idx5b - idx4b - 2; i++)
                    {
                        if (ColumnMapping.ContainsKey(commandSplit[idx4b + 2 + i]))
                        {
                            var columnName = commandSplit[idx4b + 2 + i];
                            commandSplit[idx4b + 2 + i] = ColumnMapping[columnName];
                            if (EncryptedColumns.ContainsKey(tableName) && EncryptedColumns[tableName].Contains(columnName))
                            {
                                commandSplit[idx5b + 1 + i] = "EncryptByPassPhrase('PASSPHRASE_PLACEHOLDER', " + commandSplit[idx5b + 1 + i] + ")";
                            }
                        }
                    }
                    return string.Join(" ", commandSplit);
                }
                // ALTER statements come back only respaced; no table or column name is mapped.
                if (idx5 > -1) // Alter
                {
                    return string.Join(" ", commandSplit);
                }

                // Any other statement, such as CREATE or EXEC, or an UPDATE or INSERT not in the
                // shape above, throws NotImplementedException.
                throw new NotImplementedException();
            }
        }

    }
}
