/*
 * Turns the adapter requests of the shared database layer into OLE DB commands written in Access
 * SQL. These cover schema changes, inserts, updates and deletes, filtered and paged selects,
 * joined view queries, bulk loading through DAO and compacting the database file.
 * GenerateCriteriaString flattens criteria trees into WHERE text and records each compared value
 * in _critValues under a generated parameter name, and the calling builder then copies those
 * entries into the command's Parameters. OLE DB binds parameters by position, so every builder
 * adds parameters in the order their placeholders appear in the text, and _critValues is replaced
 * by a new dictionary before each generation. Many commands carry a fresh, unopened connection;
 * others carry none and need one assigned before they run.
 */
using SolmeRa.DbUtils.Helpers;
using SolmeRa.Managers.Views;
using FebUtil.DbInterface;
using IManager = FebUtil.DbInterface.IManager;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System;

namespace SolmeRa.DbUtils.DbAdapters
{
    /// <summary>
    /// Adapter for the single database file named by the connection string. Commands are returned
    /// as text plus parameters and are not run here; only BulkWriteTableToServer, DropConstraints
    /// and the compaction methods act on the database themselves.
    /// </summary>
    public class OleDbAdapter : IDbAdapter
    {
        /// <summary>
        /// Scratch map from parameter name to value, filled by GenerateCriteriaString and read
        /// right afterwards by the method that called it. It is reassigned for each command, so two
        /// commands built at the same time on one instance would mix their values.
        /// </summary>
        private Dictionary<String, Object> _critValues;

        private readonly string _connectionString = "";
        private readonly string _critParaPrefix = "@CP";

        /// <summary>
        /// Keeps the connection string for every later connection, for the bulk writer and for
        /// compaction; nothing is checked or opened here.
        /// </summary>
        public OleDbAdapter(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Each call returns a separate, closed connection. The builders below attach one to each
        /// command, so the caller opens it, runs the command and disposes both.
        /// </summary>
        public IDbConnection GetNewConnection()
        {
            return new OleDbConnection(_connectionString);
        }

        /// <summary>
        /// Returns the connection already opened, and ownership passes to the caller, which must
        /// close or dispose it. If Open throws, no connection is returned.
        /// </summary>
        public IDbConnection GetOpenConnection()
        {
            var connection = GetNewConnection();
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Takes the type text from GetDbType, so the same type mapping and NOT NULL rule apply as
        /// when a column is added. The column name is bracketed; the table name is not.
        /// </summary>
        public IDbCommand GetAlterColumnCommand(String table, String column, Type type, int? fieldLength, Boolean allowNull, Boolean requireCaseSensitive = false)
        {
            return new OleDbCommand("ALTER TABLE " + table + " ALTER COLUMN [" + column + "] " + GetDbType(type, fieldLength, allowNull), (OleDbConnection)GetNewConnection());
        }

        /// <summary>
        /// Adds a UNIQUE constraint on one bracketed column; the constraint gets whatever name the
        /// database gives it.
        /// </summary>
        public IDbCommand GetAddUniqueConstraintCommand(string table, string column)
        {
            return new OleDbCommand("ALTER TABLE " + table + " ADD UNIQUE ([" + column + "])", (OleDbConnection)GetNewConnection());
        }

        /// <summary>
        /// Builds one SELECT over a table and every table reachable through its Relations, joined
        /// with LEFT JOIN, with all of their criteria ANDed together. For table A related to B, and
        /// B related to C, the FROM text becomes ((A LEFT JOIN B ON x = y) LEFT JOIN C ON u = v),
        /// and the column list holds A's columns, then B's, then C's.
        /// </summary>
        public IDbCommand GetSelectViewCommand(RelationalTable table)
        {
            var tables = new List<RelationalTable>() { table };
            var criteria = new List<CriteriaBase<String>>() { table.Criteria };
            var allTables = table.TableName;
            // Relations are followed depth-first, so a table's own related tables are joined
            // before its next sibling relation.
            if (table.Relations != null) foreach (var relation in table.Relations) { RecursivelyCollectComponents(table, relation, tables, criteria, ref allTables); }

            string commandString = String.Join(", ", tables.Select(t => String.Join(", ", t.Columns.Select(c => c))));
            // Resetting here makes parameter numbering start at @CP_0 and keeps values from an
            // earlier command out of this one.
            _critValues = new Dictionary<String, Object>();
            // A table without a filter has null criteria, which renders as TRUE inside the AND and
            // leaves the result unchanged.
            string critString = GenerateCriteriaString(CriteriaBase<String>.And(criteria));
            var command = new OleDbCommand("SELECT " + commandString + " FROM " + allTables + " WHERE " + critString, (OleDbConnection)GetNewConnection());
            // Values are added in the dictionary's enumeration order. That order must follow the
            // order of the placeholders in the WHERE text, because OLE DB binds them by position.
            foreach (var parName in _critValues.Keys) { command.Parameters.AddWithValue(parName, _critValues[parName]); }
            return command;
        }

        /// <summary>
        /// Appends the relation's target table and its criteria, and wraps the join text built so
        /// far in a new LEFT JOIN. allTables is passed by ref so each level extends the same
        /// string. The ON clause uses the two property names as given, without brackets.
        /// </summary>
        private void RecursivelyCollectComponents(RelationalTable table, TableRelation relation, List<RelationalTable> tables, List<CriteriaBase<String>> criteria, ref string allTables)
        {
            tables.Add(relation.TargetTable);
            allTables = "(" + allTables + " LEFT JOIN " + relation.TargetTable.TableName + " ON " + relation.SourceTableProperty + " = " + relation.TargetTableProperty + ")";
            criteria.Add(relation.TargetTable.Criteria);
            // A target table with no Relations ends this branch of the recursion.
            if (relation.TargetTable.Relations == null) { return; };
            foreach (var innerRel in relation.TargetTable.Relations) { RecursivelyCollectComponents(relation.TargetTable, innerRel, tables, criteria, ref allTables); }
        }

        /// <summary>
        /// Counts the rows that match the criteria and returns the count under the alias
        /// countColumn; with null criteria the plain text is used.
        /// </summary>
        public IDbCommand GetCountCommand(string tableName, string countColumn, CriteriaBase<String> criteria)
        {
            string cmdString = string.Format("SELECT COUNT(*) AS {0} FROM {1}", countColumn, tableName);
            return GetCriteriaCommand(cmdString, criteria);
        }

        /// <summary>
        /// Paging and sorting are handed to GetCriteriaCommand, which leaves out skipped rows by
        /// their ID, so the table needs an ID column whenever skip is above zero.
        /// </summary>
        public IDbCommand GetSelectCommand(string tableName, CriteriaBase<String> criteria, int skip, int? take, List<string> columns, SortCriteria<string>[] sortParameter)
        {
            string cmdString = string.Format("SELECT * FROM {0}", tableName);
            return GetCriteriaCommand(cmdString, criteria, skip, take, sortParameter);
        }

        /// <summary>
        /// tableName is placed inside parentheses in the FROM clause. Distinct rows are taken over
        /// the listed columns and may be filtered and sorted, but skip is always 0 and take always
        /// null.
        /// </summary>
        public IDbCommand GetDistinctSelectCommand(string tableName, List<string> columnNames, CriteriaBase<string> criteria, params SortCriteria<string>[] sortParameter)
        {
            string cmdString = string.Format("SELECT DISTINCT {0} FROM ({1})", string.Join(", ", columnNames.ToArray()), tableName);
            return GetCriteriaCommand(cmdString, criteria, 0, null, sortParameter);
        }

        IDbCommand IDbAdapter.GetSelectLastIdCommand(string tableName, string lastIdCol)
        {
            return new OleDbCommand(string.Format("SELECT @@IDENTITY AS {0} FROM {1}", lastIdCol, tableName));
        }

        public IDbCommand GetInsertCommand(string tableName, Dictionary<string, object> values)
        {
            List<string> names = new List<string>();
            List<string> variables = new List<string>();
            foreach (string entityPropertyName in values.Keys)
            {
                names.Add(string.Format("[{0}]", entityPropertyName));
                variables.Add(string.Format("@{0}", entityPropertyName.Replace('-', '_')));
            }
            OleDbCommand dbCmd = new OleDbCommand(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName, string.Join(", ", names.ToArray()), string.Join(", ", variables.ToArray())), (OleDbConnection)GetNewConnection());
            // A second pass over the same keys in the same order, so each parameter lines up with
            // its placeholder position.
            foreach (string entityPropertyName in values.Keys)
            {
                dbCmd.Parameters.AddWithValue(string.Format("@{0}", entityPropertyName.Replace('-', '_')), NormalizeValue(values[entityPropertyName]));
            }
            // Null values become DBNull once the parameters exist, so a null entry inserts NULL.
            DBNullifyParameters(dbCmd);
            return dbCmd;
        }

        public IDbCommand GetUpdateCommand(string tableName, Dictionary<string, object> entityMapping, CriteriaBase<String> criteria)
        {
            var namesAndVars = new List<string>();
            foreach (string entityPropertyName in entityMapping.Keys)
            {
                namesAndVars.Add(string.Format("[{0}]=@VAL_{1}", entityPropertyName, entityPropertyName.Replace('-', '_')));
            }
            _critValues = new Dictionary<String, Object>();
            OleDbCommand dbCmd = new OleDbCommand(string.Format("UPDATE {0} SET {1} WHERE {2}", tableName, string.Join(", ", namesAndVars.ToArray()), GenerateCriteriaString(criteria)), (OleDbConnection)GetNewConnection());
            // Set values are bound first and criteria values after them, the same order in which
            // SET precedes WHERE in the text.
            foreach (string entityPropertyName in entityMapping.Keys)
            {
                dbCmd.Parameters.AddWithValue(string.Format("@VAL_{0}", entityPropertyName.Replace('-', '_')), NormalizeValue(entityMapping[entityPropertyName]));
            }
            foreach (var parName in _critValues.Keys)
            {
                dbCmd.Parameters.AddWithValue(parName, _critValues[parName]);
            }
            DBNullifyParameters(dbCmd);
            return dbCmd;
        }

        /// <summary>
        /// Prepares a value for binding. Null stays null for DBNullifyParameters to replace later,
        /// DateTime values go through TimeConverter.ToTheSecond, and every other value passes
        /// unchanged.
        /// </summary>
        object NormalizeValue(object val)
        {
            if (val == null) { return null; }
            if (val.GetType() == typeof(DateTime)) { return TimeConverter.ToTheSecond((DateTime)val); }
            if (val.GetType() == typeof(DateTime?)) { return TimeConverter.ToTheSecond((DateTime?)val); }
            return val;
        }

        /// <summary>
        /// Writes one entity under a known id with a single command text. The UPDATE changes the
        /// row whose ID equals id, and the INSERT adds a row only when no row has that ID. The
        /// INSERT takes its values from parameters and reads from the table itself only to yield at
        /// most one row through TOP 1, so an empty table receives no insert. id is formatted into
        /// the text, not bound.
        /// </summary>
        public IDbCommand GetSaveCommand(string TableName, Dictionary<string, object> entityMapping, int id)
        {
            List<string> namesAndVars = new List<string>();
            foreach (string entityPropertyName in entityMapping.Keys)
            {
                namesAndVars.Add(string.Format("[{0}]=@VAL_{1}", entityPropertyName, entityPropertyName.Replace('-', '_')));
            }
            List<string> names = new List<string>();
            List<string> variables = new List<string>();
            foreach (string entityPropertyName in entityMapping.Keys)
            {
                names.Add(string.Format("[{0}]", entityPropertyName));
                variables.Add(string.Format("@{0}", entityPropertyName.Replace('-', '_')));
            }
            OleDbCommand dbCmd = new OleDbCommand(
                string.Format(
                    @"
                    UPDATE {0} 
                        SET {1}
                        WHERE ID = {2};

                    INSERT INTO {0} ({3})
                        SELECT TOP 1 {4}
                             FROM {0}
                             WHERE {2} NOT IN (SELECT ID FROM {0});",
                    TableName,
                    string.Join(", ", namesAndVars.ToArray()),
                    id,
                    string.Join(", ", names.ToArray()),
                    string.Join(", ", variables.ToArray())), (OleDbConnection)GetNewConnection());
            // Every value is bound twice, first as @VAL_ for the UPDATE and then as @ for the
            // INSERT, following their order in the text.
            foreach (string entityPropertyName in entityMapping.Keys)
            {
                dbCmd.Parameters.AddWithValue(string.Format("@VAL_{0}", entityPropertyName.Replace('-', '_')), NormalizeValue(entityMapping[entityPropertyName]));
            }
            foreach (string entityPropertyName in entityMapping.Keys)
            {
                dbCmd.Parameters.AddWithValue(string.Format("@{0}", entityPropertyName.Replace('-', '_')), NormalizeValue(entityMapping[entityPropertyName]));
            }
            DBNullifyParameters(dbCmd);
            return dbCmd;
        }

        /// <summary>
        /// With null criteria no WHERE clause is added and every row is deleted.
        /// </summary>
        public IDbCommand GetDeleteCommand(string tableName, CriteriaBase<String> criteria)
        {
            string cmdString = string.Format("DELETE FROM {0}", tableName);
            return GetCriteriaCommand(cmdString, criteria);
        }

        /// <summary>
        /// Renames a column by copying the table. None of the returned commands has a connection,
        /// so each must be given one before it runs.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameColumnCommands(string tableName, string oldColumnName, string newColumnName)
        {
            string tmpTableName = "tmptmptable";
            List<IDbCommand> commands = new List<IDbCommand>();
            // The temporary copy holds every old column plus the renamed one; the old column is
            // dropped from it, so only the renamed one is present once the copy is moved back.
            commands.Add(new OleDbCommand(string.Format("SELECT *, [{0}] AS [{1}] INTO {2} FROM {3}", oldColumnName, newColumnName, tmpTableName, tableName)));
            commands.AddRange(GetDropColumnCommands(tmpTableName, oldColumnName));
            // The statements must run in this order: copy out, drop the old column from the copy,
            // drop the original, copy back, drop the temporary table. They share the fixed name
            // tmptmptable, so only one rename can run at a time.
            commands.Add(new OleDbCommand(string.Format("DROP TABLE {0}", tableName)));
            commands.Add(new OleDbCommand(string.Format("SELECT * INTO {0} FROM {1}", tableName, tmpTableName)));
            commands.Add(new OleDbCommand(string.Format("DROP TABLE {0}", tmpTableName)));
            return commands;
        }

        /// <summary>
        /// Renames a column in place: adds the new column, copies every value across, then drops
        /// the old column. The new column's type comes from the given type, length and nullability,
        /// not from the old column.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameColumnCommands(string tableName, string oldColumnName, string newColumnName, Type type, int? fieldLength, bool allowNull)
        {
            List<IDbCommand> commands = new List<IDbCommand>
            {
                GetAddColumnCommand(tableName, newColumnName, GetDbType(type, fieldLength, allowNull)),
                GetCopyColumnCommand(tableName, oldColumnName, newColumnName),
            };
            commands.AddRange(GetDropColumnCommands(tableName, oldColumnName));
            return commands;
        }

        /// <summary>
        /// Adds one bracketed column whose type text is already in Access form, such as TEXT(50)
        /// NOT NULL or COUNTER.
        /// </summary>
        private IDbCommand GetAddColumnCommand(string tableName, string newColumnName, string newColumnType)
        {
            return new OleDbCommand("ALTER TABLE " + tableName + " ADD COLUMN [" + newColumnName + "] " + newColumnType, (OleDbConnection)GetNewConnection());
        }

        public IDbCommand GetAddPrimaryColumnCommand(string tableName, string columnName)
        {
            // COUNTER is the Access autonumber type, so the new column fills itself for each
            // inserted row.
            return GetAddColumnCommand(tableName, columnName, "COUNTER");
        }

        /// <summary>
        /// Adds a column and, when a default value is given, writes it into every existing row
        /// through an update with no criteria, which renders as WHERE TRUE. A null default yields
        /// only the ALTER command.
        /// </summary>
        public IEnumerable<IDbCommand> GetAddColumnCommands(string tableName, string newColumnName, Type newColumnType, int? fieldLength, bool allowNull, Object defaultValue)
        {
            var commands = new List<IDbCommand>() { GetAddColumnCommand(tableName, newColumnName, GetDbType(newColumnType, fieldLength, allowNull)) };
            if (defaultValue != null) { commands.Add(GetUpdateCommand(tableName, new Dictionary<string, object>() { { newColumnName, defaultValue } }, null)); }
            return commands;
        }

        /// <summary>
        /// Maps a CLR type to an Access column type. char stands for a sized text column: a length
        /// of 255 or more gives TEXT and a shorter one gives TEXT(n), so char with length 50 and
        /// allowNull false gives TEXT(50) NOT NULL. string maps to MEMO whatever the length. Any
        /// type not listed throws NotSupportedException.
        /// </summary>
        private string GetDbType(Type type, int? fieldLength, bool allowNull)
        {
            string typeString;
            if (type == typeof(char))
            {
                if (fieldLength >= 255)
                {
                    typeString = "TEXT";
                }
                else
                {
                    typeString = string.Format("TEXT({0})", fieldLength);
                }
            }
            else if (type == typeof(string))
            {
                typeString = "MEMO";
            }
            else if (type == typeof(bool))
            {
                typeString = "BIT";
            }
            else if (type == typeof(float))
            {
                typeString = "REAL";
            }
            else if (type == typeof(int))
            {
                typeString = "INTEGER";
            }
            else if (type == typeof(DateTime))
            {
                typeString = "DATETIME";
            }
            else if (type == typeof(short))
            {
                typeString = "SMALLINT";
            }
            else if (type == typeof(Byte[]))
            {
                typeString = "IMAGE";
            }
            else
            {
                throw new NotSupportedException();
            }
            // NOT NULL is appended in the same way to every mapped type.
            if (!allowNull) { typeString += " NOT NULL"; }
            return typeString;
        }

        /// <summary>
        /// Creates the table with no columns, then adds the columns one command at a time in the
        /// given order. Primary columns become autonumber columns; every other entry is read as a
        /// DbColumn, and its default value is written into existing rows.
        /// </summary>
        public IEnumerable<IDbCommand> GetCreateTableCommands(string tableName, IList<IManager.IDbColumn> columns)
        {
            var commands = new List<IDbCommand>() { GetAddTableWithoutColumnsCommand(tableName) };
            foreach (var column in columns)
            {
                if (column is IManager.DbPrimaryColumn)
                {
                    commands.Add(GetAddPrimaryColumnCommand(tableName, column.Name));
                }
                else
                {
                    var col = column as IManager.DbColumn;
                    commands.AddRange(GetAddColumnCommands(tableName, column.Name, col.Type, col.FieldLength, col.AllowNull, col.DefaultValue));
                }
            }
            return commands;
        }

        /// <summary>
        /// Builds CREATE TABLE from a schema table of the kind IDataReader.GetSchemaTable returns,
        /// reading ColumnName, DataType, ColumnSize and AllowDBNull from each row. Each column name
        /// is also appended to columnList in row order, so the caller learns the column order of
        /// the new table.
        /// </summary>
        public IDbCommand GetCreateTableCommand(DataTable shema, ref List<string> columnList)
        {
            List<String> columnAndTypes = new List<String>();
            foreach (DataRow row in shema.Rows)
            {
                string columnName = (string)row[shema.Columns["ColumnName"]];
                columnList.Add(columnName);
                // A column named exactly ID, compared case-sensitively, becomes the autoincrement
                // primary key, and its schema type, size and nullability are not read.
                if (columnName == "ID")
                {
                    columnAndTypes.Add(string.Format("[{0}] AUTOINCREMENT PRIMARY KEY", columnName));
                }
                else
                {
                    var dataType = (System.Type)row[shema.Columns["DataType"]];
                    var columnsize = (int)row[shema.Columns["ColumnSize"]];
                    var allowNull = (bool)row[shema.Columns["AllowDBNull"]];
                    // ColumnSize feeds the char length rule in GetDbType. An unmapped DataType
                    // throws before any command is built.
                    string typeString = GetDbType(dataType, columnsize, allowNull);
                    columnAndTypes.Add(string.Format("[{0}] {1}", columnName, typeString));
                }
            }
            return new OleDbCommand("CREATE TABLE " + shema.TableName + " (" + String.Join(", ", columnAndTypes) + ")", (OleDbConnection)GetNewConnection());
        }

        private IDbCommand GetAddTableWithoutColumnsCommand(string tableName)
        {
            // CREATE TABLE with no column list; later commands add the columns. The command
            // carries no connection.
            return new OleDbCommand(string.Format("CREATE TABLE {0}", tableName));
        }

        public IEnumerable<IDbCommand> GetDropColumnCommands(string tableName, params string[] columnNames)
        {
            // Builds one DROP COLUMN command per name. The sequence is lazy, so each enumeration
            // creates new command objects, and none of them has a connection.
            return columnNames.Select(c => new OleDbCommand(string.Format("ALTER TABLE {0} DROP COLUMN [{1}]", tableName, c), null));
        }

        public IDbCommand GetDropIndexCommand(string tableName, string indexName)
        {
            return new OleDbCommand(string.Format("DROP INDEX {0} ON {1}", indexName, tableName), (OleDbConnection)GetNewConnection());
        }

        public IDbCommand GetDropTableCommand(string tableName, bool ifExistsOnly = false)
        {
            // With ifExistsOnly set, no command is built and null is returned, so callers must
            // check for null before running the result.
            if (ifExistsOnly) { return null; }
            return new OleDbCommand(string.Format("DROP TABLE {0}", tableName), (OleDbConnection)GetNewConnection());
        }

        public IDbCommand GetCopyColumnCommand(string tableName, string oldColumnName, string newColumnName)
        {
            // Copies each row's value from the old column into the new one; the target column is
            // written first in SET, as [new] = [old].
            return new OleDbCommand(string.Format("UPDATE {0} SET [{1}] = [{2}]", tableName, newColumnName, oldColumnName));
        }

        /// <summary>
        /// Adds newColumn with columnType used exactly as given, without GetDbType, then copies
        /// originalColumn into it. Here the column names are table-qualified and not bracketed.
        /// </summary>
        public IEnumerable<IDbCommand> GetDuplicateColumnCommands(string tableName, string originalColumn, string newColumn, string columnType)
        {
            return new List<IDbCommand> {
                GetAddColumnCommand(tableName, newColumn, columnType),
                new OleDbCommand(string.Format("UPDATE {0} SET {0}.{1} = {0}.{2}", tableName, newColumn, originalColumn))
            };
        }

        /// <summary>
        /// Names the index after table, column and kind: table T and column C give [INDEX_T_C_UQ]
        /// when unique is true and [INDEX_T_C_IX] when it is false. A type adds one WITH clause,
        /// and an enum value outside the three handled ones throws NotSupportedException.
        /// </summary>
        public IDbCommand GetCreateIndexCommand(string tableName, string columnName, bool unique = true, IManager.TableColumnIndexType? type = null)
        {
            string appendix = string.Empty;
            if (type.HasValue)
            {
                switch (type)
                {
                    case IManager.TableColumnIndexType.DisallowNull:
                        appendix = " WITH DISALLOW NULL";
                        break;
                    case IManager.TableColumnIndexType.IgnoreNull:
                        appendix = " WITH IGNORE NULL";
                        break;
                    case IManager.TableColumnIndexType.Primary:
                        appendix = " WITH PRIMARY";
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
            return new OleDbCommand("CREATE " + (unique ? "UNIQUE " : "") + "INDEX [INDEX_" + tableName + "_" + columnName + "_" + (unique ? "UQ" : "IX") + "] ON " + tableName + " ([" + columnName + "])" + appendix, (OleDbConnection)GetNewConnection());
        }

        /// <summary>
        /// Copies columns from fromTable into tableToBeUpdated with one joined UPDATE. Keys are
        /// target columns, values are source columns, and where is raw SQL text that must relate
        /// the two tables. For the pair Name and Title, the SET part reads A.Name = B.Title.
        /// </summary>
        public IDbCommand GetUpdateCommand(string tableToBeUpdated, string fromTable, Dictionary<string, string> columnsToBeUpdated, string where)
        {
            var setStatements = new List<string>();
            foreach (var c in columnsToBeUpdated.Keys) { setStatements.Add(string.Format("{0}.{1} = {2}.{3}", tableToBeUpdated, c, fromTable, columnsToBeUpdated[c])); }
            return new OleDbCommand(string.Format("UPDATE {0}, {1} SET {2} WHERE {3}", tableToBeUpdated, fromTable, String.Join(", ", setStatements), where));
        }

        /// <summary>
        /// Runs in order: delete every row, then turn idColumn into NUMBER and back into COUNTER(1,
        /// 1). The round trip gives the autonumber seed 1 and step 1, so the next inserted row gets
        /// 1.
        /// </summary>
        public IEnumerable<IDbCommand> GetTruncateCommands(string tableName, string idColumn)
        {
            return new List<IDbCommand>
                {
                    new OleDbCommand(string.Format("DELETE FROM {0}", tableName)),
                    new OleDbCommand(string.Format("ALTER TABLE {0} ALTER COLUMN {1} NUMBER", tableName, idColumn)),
                    new OleDbCommand(string.Format("ALTER TABLE {0} ALTER COLUMN {1} COUNTER (1, 1)", tableName, idColumn))
                };
        }

        /// <summary>
        /// Renames by copying all rows into a new table with SELECT INTO and then dropping the old
        /// one. Both commands carry no connection and must run in this order.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameTableCommands(string oldName, string newName)
        {
            return new List<IDbCommand> {
                new OleDbCommand(string.Format("SELECT * INTO {0} FROM {1}", newName, oldName)),
                new OleDbCommand(string.Format("DROP TABLE {0}", oldName))
            };
        }

        /// <summary>
        /// Copies only the mapped columns, each under its new name: the pair A and B gives SELECT A
        /// AS B INTO new FROM old. Columns missing from the map are lost when the old table is
        /// dropped.
        /// </summary>
        public IEnumerable<IDbCommand> GetRenameFullTableCommands(string oldTableName, string newTableName, Dictionary<string, string> columnMappings)
        {
            var columnConstructs = columnMappings.Keys.Select(cm => String.Format("{0} AS {1}", cm, columnMappings[cm]));
            var retVal = new List<IDbCommand>();
            retVal.Add(new OleDbCommand(string.Format("SELECT {0} INTO {1} FROM {2}", string.Join(", ", columnConstructs), newTableName, oldTableName)));
            retVal.Add(new OleDbCommand(string.Format("DROP TABLE {0}", oldTableName)));
            return retVal;
        }

        public IDbCommand GetTableNameQueryCommand()
        {
            // Lists table names from the Access system table MSysObjects, filtered on its Type and
            // Flags columns.
            return new OleDbCommand(@"SELECT Name FROM MSysObjects WHERE Type=1 AND Flags=0", (OleDbConnection)GetNewConnection());
        }

        /// <summary>
        /// Counts tables with the given name under the same MSysObjects filter. A null name is
        /// bound as DBNull, which equals no row, so the count is 0.
        /// </summary>
        public IDbCommand GetCountTableCommand(string tableName)
        {
            var command = new OleDbCommand(@"SELECT COUNT(*) FROM MSysObjects WHERE Type=1 AND Flags=0 AND Name = @TableName", (OleDbConnection)GetNewConnection());
            command.Parameters.AddWithValue("@TableName", (object)tableName ?? DBNull.Value);
            return command;
        }

        public IDbCommand GetSelectAllCommand(string table)
        {
            return new OleDbCommand(string.Format("SELECT * FROM {0}", table), (OleDbConnection)GetNewConnection());
        }

        public IDbCommand GetCreateTableCommand(DataTable shema)
        {
            throw new NotSupportedException();
        }

        public IDbCommand GetIdInsertOnCommand(string table)
        {
            return null;
        }

        public IDbCommand GetIdInsertOffCommand(string table)
        {
            return null;
        }

        public IDbCommand GetQueryDbVersionCommand()
        {
            return new OleDbCommand(string.Format("SELECT ID, Version FROM Version"), (OleDbConnection)GetNewConnection());
        }

        /// <summary>
        /// Uses a fresh, unopened connection; the overload below accepts a connection the caller
        /// already has.
        /// </summary>
        public IDbCommand GetSelectQueryCommand(string tableName, string[] columns)
        {
            return GetSelectQueryCommand(GetNewConnection(), tableName, columns);
        }

        public IDbCommand GetSelectQueryCommand(IDbConnection con, string tableName, string[] columns)
        {
            // ReSharper disable once CoVariantArrayConversion
            return new OleDbCommand(string.Format("SELECT {0} FROM {1}", string.Join(", ", columns), tableName), con as OleDbConnection);
        }

        /// <summary>
        /// Same shape as GetDistinctSelectCommand but without DISTINCT and without sorting: the
        /// listed columns from the parenthesized tableName, filtered by criteria.
        /// </summary>
        public IDbCommand GetSelectPropertiesCommand(string tableName, List<string> columnNames, CriteriaBase<string> criteria)
        {
            string cmdString = string.Format("SELECT {0} FROM ({1})", string.Join(", ", columnNames.ToArray()), tableName);
            return GetCriteriaCommand(cmdString, criteria);
        }

        /// <summary>
        /// Replaces the whole content of table with the reader's rows, working through DAO instead
        /// of OLE DB. It opens the file named by the connection string's Data Source with its
        /// database password, deletes every row and adds each reader row as a new record.
        /// </summary>
        public void BulkWriteTableToServer(IDbConnection openConnection, String table, IDataReader reader)
        {
            var connectionStringBuilder = new OleDbConnectionStringBuilder(_connectionString);
            var pathName = connectionStringBuilder.DataSource;
            var dbPassword = (string)connectionStringBuilder["Jet OLEDB:Database Password"];

            Type DBEngineType = Type.GetTypeFromCLSID(new Guid("CD7791B9-43FD-42C5-AE42-8DD2811F0419"));

            Microsoft.Office.Interop.Access.Dao.DBEngine dbEngine = new Microsoft.Office.Interop.Access.Dao.DBEngine();

            Microsoft.Office.Interop.Access.Dao.Database db = dbEngine.OpenDatabase(pathName, false, false, "MS Access;PWD=" + dbPassword);
            // Every existing row is deleted before the load, so afterwards the table holds only
            // rows that came from the reader.
            db.Execute("DELETE FROM " + table);

            // The first column of each schema row is the column name, which is used to find the
            // matching recordset field.
            var schema = reader.GetSchemaTable();
            Microsoft.Office.Interop.Access.Dao.Recordset rs =
                db.OpenRecordset(table);
            // Fields are looked up once, in the reader's column order, so reader column i always
            // writes daofields[i] for every row.
            Microsoft.Office.Interop.Access.Dao.Field[] daofields = new Microsoft.Office.Interop.Access.Dao.Field[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                daofields[i] = rs.Fields[schema.Rows[i].ItemArray[0]];
            }

            int k = 0;
            while (reader.Read())
            {
                // AddNew starts a new record, the loop sets its values, and Update below stores
                // it.
                rs.AddNew();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    daofields[i].Value = reader.GetValue(i);
                }
                try
                {
                    rs.Update((int)Microsoft.Office.Interop.Access.Dao.UpdateTypeEnum.dbUpdateRegular, false);
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // A COMException with this one error code is swallowed, so that row is skipped
                    // and the load goes on; any other COM error is rethrown.
                    if (e.ErrorCode != -2146825266) throw;
                }
                k = k + 1;
            }

            // The recordset is closed before the database that opened it.
            rs.Close();
            db.Close();
        }

        public IEnumerable<IDbCommand> GetMultipleInsertCommands(string tableName, IEnumerable<Dictionary<string, object>> mappedEntities)
        {
            // Lazy: one independent insert command, each with its own connection, is built per
            // entity as the result is enumerated, and nothing is batched.
            return mappedEntities.Select(e => GetInsertCommand(tableName, e));
        }

        public IDbCommand GetUpdateCommand(string tableName, string columnName, object newValue, CriteriaBase<string> criteria)
        {
            var param = "@UcnVPn";
            string cmdString = String.Format("UPDATE {0} SET {1} = {2}", tableName, columnName, param);
            OleDbCommand retVal = GetCriteriaCommand(cmdString, criteria) as OleDbCommand;
            retVal.Parameters.Insert(0, new OleDbParameter(param, newValue));
            return retVal;
        }

        /// <summary>
        /// Each value is a format template whose {0} is replaced by the column name, so Count with
        /// "{0} + 1" gives Count = Count + 1. The expressions go straight into the text and add no
        /// parameters.
        /// </summary>
        public IDbCommand GetUpdateCommand(string tableToBeUpdated, Dictionary<string, string> columnsAndUpdate, CriteriaBase<string> criteria)
        {
            var cmdString = string.Format("UPDATE {0} SET {1}", tableToBeUpdated, string.Join(",", columnsAndUpdate.Keys.Select(c => string.Format("{0} = {1}", c, string.Format(columnsAndUpdate[c], c)))));
            var retVal = GetCriteriaCommand(cmdString, criteria) as OleDbCommand;
            return retVal;
        }

        private IDbCommand GetCriteriaCommand(string commandString, CriteriaBase<string> criteria, int skip = 0, int? take = null, SortCriteria<string>[] sortParameter = null)
        {
            // With neither criteria nor sort, the text is returned unchanged, so skip and take are
            // not applied.
            if (criteria == null && sortParameter == null)
            {
                return new OleDbCommand(commandString, (OleDbConnection)GetNewConnection());
            }

            _critValues = new Dictionary<String, Object>();
            // Access has no OFFSET: TOP ends the page, and the rows before it (the same query cut to
            // its first skip rows, with its own criteria values) are left out by their ID.
            string select = commandString;
            if (take != null)
            {
                // TOP is inserted right after the first six characters, so whenever take is given,
                // commandString must begin with SELECT.
                commandString = commandString.Insert("SELECT".Length, " TOP " + take);
            }
            if (criteria != null)
            {
                commandString = string.Format("{0} WHERE {1}", commandString, GenerateCriteriaString(criteria));
            }

            string orderBy = "";
            if (sortParameter != null)
            {
                var sortCriteria = new List<string>();
                foreach (var criterium in sortParameter)
                {
                    // Null entries in the sort array are skipped; if every entry is null, no ORDER
                    // BY is written.
                    if (criterium == null) continue;
                    if (criterium.SortAscending)
                    {
                        sortCriteria.Add(criterium.SortEnum + " ASC");
                    }
                    else
                    {
                        sortCriteria.Add(criterium.SortEnum + " DESC");
                    }
                }
                if (sortCriteria.Count > 0)
                {
                    orderBy = " ORDER BY " + string.Join(", ", sortCriteria.ToArray());
                }
            }
            if (skip > 0)
            {
                // The inner query reuses the FROM part of the text as it was before TOP and WHERE
                // were added, selecting only ID; the text must therefore contain " FROM " and the
                // table an ID column.
                string skipped = "SELECT TOP " + skip + " ID" + select.Substring(select.IndexOf(" FROM "));
                if (criteria != null)
                    skipped = string.Format("{0} WHERE {1}", skipped, GenerateCriteriaString(criteria));
                // The inner query carries the same ORDER BY, so its first skip rows are the rows
                // the outer ordering would also put first.
                commandString = string.Format("{0} {1} ID NOT IN ({2}{3})", commandString, criteria != null ? "AND" : "WHERE", skipped, orderBy);
            }
            commandString = commandString + orderBy;
            OleDbCommand cmd = new OleDbCommand(commandString, (OleDbConnection)GetNewConnection());
            // _critValues was assigned on the way to this point, so every criteria value found
            // above is bound, in generation order.
            if (_critValues != null)
            {
                foreach (var parName in _critValues.Keys)
                {
                    cmd.Parameters.AddWithValue(parName, _critValues[parName]);
                }
            }
            return cmd;
        }

        /// <summary>
        /// Renders a criteria tree as Access SQL, recording each compared value in _critValues and
        /// returning its placeholder in the value's place; _critValues must be non-null before the
        /// call. Null criteria render as TRUE.
        /// </summary>
        private string GenerateCriteriaString(CriteriaBase<String> criteria)
        {
            if (criteria == null)
                return "TRUE";

            // The name is taken from the count before this node adds anything, so compared leaves
            // get @CP_0, @CP_1 and so on in visiting order, and nodes that add no value leave the
            // count as it was.
            var param = string.Format("{0}_{1}", _critParaPrefix, _critValues.Count);
            switch (criteria.CriteriaMode)
            {
                case CriteriaModeEnum.Not:
                    NotCriteria<String> notCriteria = (NotCriteria<String>)criteria;
                    // NOT wraps the negated part in parentheses, so an AND or OR inside it keeps
                    // its grouping.
                    return "NOT (" + GenerateCriteriaString(notCriteria.NegatedCriteria) + ")";
                case CriteriaModeEnum.And:
                    LinkCriteria<String> andCriteria = (LinkCriteria<String>)criteria;
                    // An empty AND list becomes TRUE, so an empty filter leaves all rows selected;
                    // an empty OR list becomes FALSE, so "one of nothing" selects no row.
                    if (andCriteria.ListOfCriteria.Count > 0)
                    {
                        return "(" + String.Join(" AND ", andCriteria.ListOfCriteria.ConvertAll(GenerateCriteriaString).ToArray()) + ")";
                    }
                    return "TRUE";
                case CriteriaModeEnum.Or:
                    LinkCriteria<String> orCriteria = (LinkCriteria<String>)criteria;
                    if (orCriteria.ListOfCriteria.Count > 0)
                    {
                        return "(" + String.Join(" OR ", orCriteria.ListOfCriteria.ConvertAll(GenerateCriteriaString).ToArray()) + ")";
                    }
                    return "FALSE";
                case CriteriaModeEnum.IsNull:
                    // PropertyEnum is written into the SQL as a column expression, unquoted.
                    return ((NullCriteria<String>)criteria).PropertyEnum + " IS NULL";
                case CriteriaModeEnum.IsNotNull:
                    return ((NullCriteria<String>)criteria).PropertyEnum + " IS NOT NULL";
                case CriteriaModeEnum.IsNan:
                    // NaN and infinity are found by comparing the text from Str() with their
                    // printed forms, once with a decimal point and once with a decimal comma, so
                    // the test matches under either number format.
                    var nullCriteria = (NullCriteria<String>)criteria;
                    return "(Str(" + nullCriteria.PropertyEnum + ") = '-1.#IND' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '1.#IND' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '-1.#INF' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '1.#INF' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '-1,#IND' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '1,#IND' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '-1,#INF' OR " +
                           "Str(" + nullCriteria.PropertyEnum + ") = '1,#INF')";
                case CriteriaModeEnum.Equals:
                    CompareCriteria<String> numCrit = (CompareCriteria<String>)criteria;
                    // Each comparison adds exactly one value, so the numbering moves one step per
                    // compared leaf.
                    _critValues.Add(param, numCrit.CriteriaValue);
                    return numCrit.CriteriaEnum + " = " + param;
                case CriteriaModeEnum.NotEqual:
                    CompareCriteria<String> notEqualCriteria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, notEqualCriteria.CriteriaValue);
                    return notEqualCriteria.CriteriaEnum + " <> " + param;
                case CriteriaModeEnum.EqualsOrLess:
                    CompareCriteria<String> CompareLEqualCriteria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, CompareLEqualCriteria.CriteriaValue);
                    return CompareLEqualCriteria.CriteriaEnum + " <= " + param;
                case CriteriaModeEnum.EqualsOrMore:
                    CompareCriteria<String> CompareBEqualCriteria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, CompareBEqualCriteria.CriteriaValue);
                    return CompareBEqualCriteria.CriteriaEnum + " >= " + param;
                case CriteriaModeEnum.IsLessThan:
                    CompareCriteria<String> CompareLCriteria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, CompareLCriteria.CriteriaValue);
                    return CompareLCriteria.CriteriaEnum + " < " + param;
                case CriteriaModeEnum.IsMoreThan:
                    CompareCriteria<String> CompareBCriteria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, CompareBCriteria.CriteriaValue);
                    return CompareBCriteria.CriteriaEnum + " > " + param;
                case CriteriaModeEnum.True:
                    return "TRUE";
                case CriteriaModeEnum.False:
                    return "FALSE";
                case CriteriaModeEnum.EndsWith:
                    CompareCriteria<String> RightCheckCritria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, RightCheckCritria.CriteriaValue);
                    // The wildcard is joined to the parameter inside SQL with +, so the value
                    // itself is bound unchanged; a % or _ inside the value acts as a wildcard too.
                    return RightCheckCritria.CriteriaEnum + " LIKE '%' + " + param;
                case CriteriaModeEnum.BeginsWith:
                    CompareCriteria<String> LeftCheckCritria = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, LeftCheckCritria.CriteriaValue);
                    return LeftCheckCritria.CriteriaEnum + " LIKE " + param + " + '%'";
                case CriteriaModeEnum.Contains:
                    CompareCriteria<String> contCrit = (CompareCriteria<String>)criteria;
                    _critValues.Add(param, contCrit.CriteriaValue);
                    return contCrit.CriteriaEnum + " LIKE '%' + " + param + " + '%'";
                case CriteriaModeEnum.BitwiseAndEqual:
                    CompareCriteria<String> bandCrit = (CompareCriteria<String>)criteria;
                    // The mask is written into the text, not bound. (Flags BAND 4) = 4 holds when
                    // every bit of the mask is set, and the next case's = 0 holds when none of
                    // them is.
                    return string.Format("({0} BAND {1}) = {1}", bandCrit.CriteriaEnum, bandCrit.CriteriaValue);
                case CriteriaModeEnum.BitwiseAndZero:
                    CompareCriteria<String> bnandCrit = (CompareCriteria<String>)criteria;
                    return string.Format("({0} BAND {1}) = 0", bnandCrit.CriteriaEnum, bnandCrit.CriteriaValue);
                case CriteriaModeEnum.IsIn:
                    var isInCrit = (IsInCriteria<String>)criteria;
                    // A null or empty set matches nothing and renders as FALSE instead of an IN
                    // list with no items.
                    if (isInCrit.SubSet == null || isInCrit.SubSet.Count() == 0)
                    {
                        return "FALSE";
                    }
                    var paramList = new List<String>();
                    foreach (var o in isInCrit.SubSet)
                    {
                        // Each member gets its own @IiP_ name from the running count, so the set
                        // {3, 7} after one earlier value gives IN (@IiP_1, @IiP_2). The counter is
                        // shared with the @CP_ names, so no number repeats within one generation.
                        param = string.Format("@IiP_{0}", _critValues.Count);
                        paramList.Add(param);
                        _critValues.Add(param, o);
                    }
                    return string.Format("{0} IN ({1})", isInCrit.Property, string.Join(", ", paramList));

                default:
                    throw new NotSupportedException();
            }
        }

        private static void DBNullifyParameters(OleDbCommand dbCmd)
        {
            // ADO.NET treats a parameter whose Value is null as missing rather than as NULL, so
            // null values are swapped for DBNull.Value.
            foreach (OleDbParameter p in dbCmd.Parameters) { if (p.Value == null) { p.Value = DBNull.Value; } }
        }

        /// <summary>
        /// Adds only a WHERE clause, built from criteria, to text the caller supplies; skip and
        /// take keep their defaults and no sort is passed.
        /// </summary>
        public IDbCommand GetCustomCommand(string commandString, CriteriaBase<string> criteria = null)
        {
            return GetCriteriaCommand(commandString, criteria);
        }

        /// <summary>
        /// Writes the command text for logging, with each parameter replaced by a literal: NULL for
        /// null or DBNull, quoted text for strings, #...# dates, dotted decimals and a short hex
        /// preview of binary data. Parameters are substituted in collection order through
        /// Output.ReplaceFirst, and any other DbType throws NotSupportedException.
        /// </summary>
        public void SqlOutput(IDbCommand cmd)
        {
            var cmdStr = cmd.CommandText;
            foreach (IDataParameter param in cmd.Parameters)
            {
                string val;
                if (param.Value == null || param.Value.GetType() == typeof(DBNull))
                {
                    val = "NULL";
                }
                else
                {
                    val = param.Value.ToString();
                    switch (param.DbType)
                    {
                        case DbType.Boolean:
                        case DbType.Int16:
                        case DbType.Int32:
                        case DbType.Int64:
                        case DbType.UInt16:
                        case DbType.UInt32:
                        case DbType.UInt64:
                            break;
                        case DbType.Double:
                        case DbType.Single:
                            val = param.Value.ToString();
                            // Decimal commas from the current culture become points, so 1,5 is
                            // shown as 1.5.
                            val = val.Replace(',', '.');
                            break;
                        case DbType.AnsiString:
                        case DbType.String:
                        case DbType.AnsiStringFixedLength:
                            val = string.Format("'{0}'", param.Value);
                            break;
                        case DbType.DateTime:
                            val = string.Format(@"#{0:yyyy-MM-dd hh:mm:ss}#", param.Value);
                            break;
                        case DbType.Binary:
                            val = "'0x";
                            // Only the first ten bytes are shown, each in hex, and ... is appended
                            // when the value is longer.
                            for (var i = 0; i < Math.Min(10, ((byte[])param.Value).Length); i++)
                            {
                                val += string.Format("{0:X}", ((byte[])param.Value)[i]);
                            }
                            if (((byte[])param.Value).Length > 10)
                            {
                                val += "...";
                            }
                            val += "'";
                            break;
                        default:
                            throw new NotSupportedException();
                    }
                }

                cmdStr = Output.ReplaceFirst(cmdStr, param.ParameterName, val);
            }
            StringOutput(cmdStr);
        }

        public void StringOutput(string text)
        {
            Output.WithTimeStamp(text);
        }


        public bool CompactAndRepair()
        {
            return CompactAndRepair(_connectionString);
        }

        /// <summary>
        /// Compacts the database into a temporary file next to the original, then copies that file
        /// back over the original. For db.mdb the temporary file is
        /// db.mdb_compactedandrepaired.mdb; the suffix is taken from the last dot, so the path must
        /// contain one. Returns true for the first strategy that succeeds and false when all of
        /// them fail.
        /// </summary>
        public static bool CompactAndRepair(string connectionString)
        {

            var csBuilder = new OleDbConnectionStringBuilder(connectionString);
            var originalPath = csBuilder.DataSource;
            var idx = originalPath.LastIndexOf('.');
            var suffix = originalPath.Substring(idx);
            var tmpPath = originalPath + "_compactedandrepaired" + suffix;
            List<Action> actionToTry;
            // The suffix is compared upper-cased, so .accdb and .ACCDB both take the single accdb
            // strategy; any other suffix tries four strategies in the listed order.
            if (suffix.ToUpper() != ".ACCDB")
            {
                actionToTry = new List<Action> {
                    () => CompactAndRepairDao(csBuilder, originalPath, tmpPath),
                    () => CompactAndRepairSimpleDao(csBuilder, originalPath, tmpPath),
                    () => CompactAndRepairJet(csBuilder, originalPath, tmpPath),
                    () => CompactAndRepairJro(csBuilder, originalPath, tmpPath)
            };
            }
            else
            {
                actionToTry = new List<Action> { () => CompactAndRepairAccdb(csBuilder, originalPath, tmpPath) };
            }

            // Each attempt removes a leftover temporary file, runs its strategy and copies the
            // result over the original. Any exception moves on to the next strategy after the
            // temporary file is deleted again.
            foreach (Action action in actionToTry)
            {
                try
                {
                    // File.Delete does nothing when the file is absent, so this also works on the
                    // first attempt.
                    File.Delete(tmpPath);
                    action.Invoke();
                    File.Copy(tmpPath, originalPath, true);
                    File.Delete(tmpPath);
                    return true;
                }
                catch (Exception) { }
                try { File.Delete(tmpPath); } catch { }
            }

            return false;
        }

        /// <summary>
        /// Compacts through DAO, passing the database password as a ;pwd= connect argument when the
        /// connection string holds one.
        /// </summary>
        private static void CompactAndRepairAccdb(OleDbConnectionStringBuilder csBuilder, string originalPath, string tmpPath)
        {
            Type DBEngineType = Type.GetTypeFromCLSID(new Guid("CD7791B9-43FD-42C5-AE42-8DD2811F0419"));
            var dbEngine = new Microsoft.Office.Interop.Access.Dao.DBEngine();
            if (csBuilder.ContainsKey("Jet OLEDB:Database Password"))
            {
                dbEngine.CompactDatabase(originalPath, tmpPath, null, null, ";pwd=" + (string)csBuilder["Jet OLEDB:Database Password"]);
            }
            else
            {
                dbEngine.CompactDatabase(originalPath, tmpPath);
            }
            dbEngine = null;
        }

        /// <summary>
        /// When the connection string names a system database, its path, user ID and password are
        /// set on the DBEngine and a workspace is created before the compact; without that key the
        /// compact runs with the engine's defaults.
        /// </summary>
        private static void CompactAndRepairDao(OleDbConnectionStringBuilder csBuilder, string originalPath, string tmpPath)
        {
            Type DBEngineType = Type.GetTypeFromCLSID(new Guid("CD7791B9-43FD-42C5-AE42-8DD2811F0419"));
            var dbEngine = new Microsoft.Office.Interop.Access.Dao.DBEngine();
            if (csBuilder.ContainsKey("Jet OLEDB:System database"))
            {
                dbEngine.SystemDB = (csBuilder["Jet OLEDB:System database"] as string);
                dbEngine.DefaultUser = (csBuilder["User ID"] as string);
                dbEngine.DefaultPassword = (csBuilder["Jet OLEDB:Database Password"] as string);
                var dbName = (csBuilder["User ID"] as string);
                var aWsPass = (csBuilder["Jet OLEDB:Database Password"] as string);
                dbEngine.CreateWorkspace("FebDokWorkspace", dbName, aWsPass);
            }
            dbEngine.CompactDatabase(originalPath, tmpPath);
            dbEngine = null;
        }

        /// <summary>
        /// Compacts through DAO without setting a password or a system database.
        /// </summary>
        private static void CompactAndRepairSimpleDao(OleDbConnectionStringBuilder csBuilder, string originalPath, string tmpPath)
        {
            Type DBEngineType = Type.GetTypeFromCLSID(new Guid("CD7791B9-43FD-42C5-AE42-8DD2811F0419"));
            var dbEngine = new Microsoft.Office.Interop.Access.Dao.DBEngine();
            dbEngine.CompactDatabase(originalPath, tmpPath);
        }

        /// <summary>
        /// Late-bound call on the JRO.JetEngine COM object through reflection. Provider is cleared
        /// and DataSource is switched to the temporary path, which gives two connection strings
        /// that differ only in Data Source; both changes stay on the builder passed in.
        /// </summary>
        private static void CompactAndRepairJet(OleDbConnectionStringBuilder csBuilder, string originalPath, string tmpPath)
        {
            object tempJetObj = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            csBuilder.Provider = "";
            var sourceConnectionString = csBuilder.ConnectionString;
            csBuilder.DataSource = tmpPath;
            var destinateConnectionstring = csBuilder.ConnectionString;
            var oAcc = tempJetObj.GetType().InvokeMember
                   ("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, tempJetObj,
                   new object[] { sourceConnectionString, destinateConnectionstring });
            System.Runtime.InteropServices.Marshal.ReleaseComObject(tempJetObj);
            tempJetObj = null;
        }

        /// <summary>
        /// Early-bound JRO compact with the provider set explicitly. Like the previous strategy, it
        /// rewrites Provider and DataSource on the builder it is given.
        /// </summary>
        static void CompactAndRepairJro(OleDbConnectionStringBuilder csBuilder, string originalPath, string tmpPath)
        {
            JRO.JetEngine jro = (JRO.JetEngine)Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            csBuilder.Provider = "Microsoft.Jet.OLEDB.4.0";
            var sourceConnectionString = csBuilder.ConnectionString;
            csBuilder.DataSource = tmpPath;
            var destinateConnectionstring = csBuilder.ConnectionString;
            //Compact to copy
            jro.CompactDatabase(sourceConnectionString, destinateConnectionstring);
            //release the object
            System.Runtime.InteropServices.Marshal.ReleaseComObject(jro);
        }

        /// <summary>
        /// False, because GetInsertCommand yields no ID; a new ID is read by a separate query such
        /// as GetSelectLastIdCommand.
        /// </summary>
        public bool InsertReturnsId
        {
            get { return false; }
        }

        public int MaxParameterCount
        {
            get { return 200; }
        }

        public Type GetNoConnectionExceptionType()
        {
            return typeof(OleDbException);
        }

        public IDbCommand GetCountUniqueConstraintsCommand(string tableName, string columnName)
        {
            throw new NotSupportedException();
        }

        public void BulkInsert(IDbConnection connection, string tableName, IEnumerable<Dictionary<string, object>> enumerable)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always false, in line with BulkInsert, which throws NotSupportedException.
        /// </summary>
        public bool CanBulkInsert(string tableName)
        {
            return false;
        }

        public DbParameter CreateParameter(string name, Type type)
        {
            return new OleDbParameter(name, type);
        }

        /// <summary>
        /// Column names pass through unchanged, with no brackets added.
        /// </summary>
        public string GetColumnName(string column)
        {
            return column;
        }

        /// <summary>
        /// The table argument is ignored; only the column name, prefixed with @, is used.
        /// </summary>
        public string GetParameterName(string table, string column)
        {
            return "@" + column;
        }

        public string GetTableName(string table)
        {
            return table;
        }

        /// <summary>
        /// The parameters are appended after any already present, so with positional binding their
        /// order must follow the placeholders in the text.
        /// </summary>
        public void AddCommandParameters(IDbCommand cmd, DbParameter[] parameters)
        {
            (cmd as OleDbCommand).Parameters.AddRange(parameters);
        }

        public void NullifyParameters(IDbCommand cmd)
        {
            DBNullifyParameters(cmd as OleDbCommand);
        }

        /// <summary>
        /// Drops every index on tableName that includes columnName. The index list comes from the
        /// OLE DB schema, with the table name passed as the fifth restriction.
        /// </summary>
        public void DropConstraints(string tableName, string columnName)
        {
            using (var connection = GetOpenConnection() as OleDbConnection)
            {
                var schema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, new Object[] { null, null, null, null, tableName });
                // Every index that covers the given column is dropped over the one open
                // connection.
                foreach (DataRow index in schema.Rows)
                {
                    // The schema has one row per indexed column, so an index spanning several
                    // columns is matched when any one of them is columnName; the name comparison
                    // ignores case.
                    if (!string.Equals(index["COLUMN_NAME"] as string, columnName, StringComparison.OrdinalIgnoreCase)) continue;
                    // Position 5 of the row is the INDEX_NAME column of the indexes schema rowset.
                    var indexName = (string)index.ItemArray[5];
                    var cmd = GetDropIndexCommand(tableName, indexName);
                    // GetDropIndexCommand gave the command its own unopened connection; it is
                    // replaced with the open one so the drop can run here.
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
