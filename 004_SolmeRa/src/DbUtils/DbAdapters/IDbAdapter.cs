/*
 * Declares the contract a database backend implements. Nearly every member builds an IDbCommand,
 * or a sequence of them where one change may take several statements, from table names, column
 * lists, criteria and sort parameters. Callers get connections from the same adapter through
 * GetNewConnection or GetOpenConnection. A few members act directly instead: bulk writes,
 * compaction, constraint dropping and parameter handling. SqlAdapterExceptionType names two
 * failure kinds, a missing column and a missing table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using SolmeRa.Managers.Views;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;

namespace SolmeRa.DbUtils.DbAdapters {
    /// <summary>
    /// Two failure kinds only, one for an unknown column name and one for an unknown table name.
    /// </summary>
    public enum SqlAdapterExceptionType {
        ColumnNameNotFound,
        TableNameNotFound
    }

    public interface IDbAdapter {
        IDbConnection GetNewConnection();
        /// <summary>
        /// Criteria defaults to null, so a caller can omit it and count without a filter argument.
        /// </summary>
        IDbCommand GetCountCommand(string tableName, string countColumn, CriteriaBase<string> criteria = null);

        /// <summary>
        /// The skip and take parameters page the result: skip defaults to 0 and take to null, so a
        /// caller that leaves both out passes no row window. A null columns list and an empty
        /// sortParameter array are also allowed by the defaults.
        /// </summary>
        IDbCommand GetSelectCommand(string tableName, CriteriaBase<string> criteria, int skip = 0, int? take = null,
            List<string> columns = null, params SortCriteria<string>[] sortParameter);

        IDbCommand GetDistinctSelectCommand(string tableName, List<string> columnNames, CriteriaBase<string> criteria = null,
            params SortCriteria<string>[] sortParameter);

        IDbCommand GetSelectLastIdCommand(string tableName, string lastIdCol);

        IDbCommand GetInsertCommand(string tableName, Dictionary<string, object> values);

        /// <summary>
        /// There are four GetUpdateCommand overloads, and they differ in how values and filter
        /// arrive. This one takes a raw where string and a second table, while the others use
        /// CriteriaBase for the filter.
        /// </summary>
        IDbCommand GetUpdateCommand(string tableToBeUpdated, string fromTable, Dictionary<string, string> columnsToBeUpdated,
            string @where);

        /// <summary>
        /// The int parameter p is passed through with no default; its meaning rests with each
        /// implementation.
        /// </summary>
        IDbCommand GetSaveCommand(string TableName, Dictionary<string, object> entityMapping, int p);
        IDbCommand GetUpdateCommand(string tableName, Dictionary<string, object> entityMapping, CriteriaBase<string> criteria);
        IDbCommand GetDeleteCommand(string tableName, CriteriaBase<string> criteria);
        IEnumerable<IDbCommand> GetDropColumnCommands(string tableName, params string[] columnNames);
        IDbCommand GetDropIndexCommand(string tableName, string indexName);
        IDbCommand GetDropTableCommand(string tableName, bool ifExistsOnly = false);
        IDbCommand GetCopyColumnCommand(string tableName, string oldColumnName, string newColumnName);

        /// <summary>
        /// Unique defaults to true, so an index created without that argument is requested as
        /// unique. A null type leaves the index kind unspecified.
        /// </summary>
        IDbCommand GetCreateIndexCommand(string tableName, string columnName, bool unique = true,
            TableColumnIndexType? type = null);

        IDbCommand GetTableNameQueryCommand();
        IDbCommand GetCustomCommand(string commandString, CriteriaBase<string> criteria = null);
        /// <summary>
        /// The column list is passed by ref, so an implementation may replace the caller's list,
        /// not only add to it. The overload below takes the schema alone.
        /// </summary>
        IDbCommand GetCreateTableCommand(DataTable shema, ref List<string> columnList);
        IDbCommand GetSelectViewCommand(RelationalTable table);
        IEnumerable<IDbCommand> GetCreateTableCommands(string tableName, IList<IDbColumn> columns);
        IEnumerable<IDbCommand> GetTruncateCommands(string tableName, string idColumnName);
        IEnumerable<IDbCommand> GetRenameTableCommands(string oldName, string newName);
        IEnumerable<IDbCommand> GetRenameColumnCommands(string tableName, string oldColumnName, string newColumnName);

        /// <summary>
        /// Unlike the three-argument overload, this one also carries the column's type, length and
        /// nullability, for backends that must restate the full definition when renaming.
        /// </summary>
        IEnumerable<IDbCommand> GetRenameColumnCommands(string tableName, string oldColumnName, string newColumnName,
            Type type, int? fieldLength, bool allowNull);

        IEnumerable<IDbCommand> GetRenameFullTableCommands(string oldTableName, string newTableName, Dictionary<string, string> columnMappings);
        IDbCommand GetAddPrimaryColumnCommand(string tableName, string columnName);
        IEnumerable<IDbCommand> GetAddColumnCommands(string tableName, string columnName, Type type, int? fieldLength, bool allowNull, object defaultValue);
        IEnumerable<IDbCommand> GetMultipleInsertCommands(string tableName, IEnumerable<Dictionary<string, object>> mappedEntities);
        void SqlOutput(IDbCommand cmd);
        void StringOutput(string commandText);
        bool InsertReturnsId { get; }
        int MaxParameterCount { get; }
        System.Type GetNoConnectionExceptionType();
        IEnumerable<IDbCommand> GetDuplicateColumnCommands(string tableName, string originalColumn, string newColumn, string columnType);
        IDbCommand GetSelectAllCommand(string table);
        IDbCommand GetCreateTableCommand(DataTable shema);
        IDbCommand GetIdInsertOnCommand(string table);
        IDbCommand GetIdInsertOffCommand(string table);
        void BulkWriteTableToServer(IDbConnection openConnection, string table, IDataReader reader);
        IDbCommand GetCountTableCommand(string tableName);
        IDbCommand GetQueryDbVersionCommand();
        IDbCommand GetSelectQueryCommand(string tableName, string[] columns);
        IDbCommand GetSelectQueryCommand(IDbConnection con, string tableName, string[] columns);
        IDbCommand GetSelectPropertiesCommand(string tableName, List<string> columnNames, CriteriaBase<string> criteria);
        bool CompactAndRepair();
        IDbCommand GetUpdateCommand(string tableName, string columnName, object newValue, CriteriaBase<string> criteria);
        IDbCommand GetUpdateCommand(string tableToBeUpdated, Dictionary<string, string> columnsAndUpdate, CriteriaBase<string> criteria);
        IDbConnection GetOpenConnection();
        IDbCommand GetAddUniqueConstraintCommand(string table, string column);
        /// <summary>
        /// Only table, column and type are required; length defaults to null, nullability to true
        /// and case sensitivity to false.
        /// </summary>
        IDbCommand GetAlterColumnCommand(string table, string column, Type type, int? fieldLength = null, bool allowNull = true, bool requireCaseSensitive = false);
        IDbCommand GetCountUniqueConstraintsCommand(string tableName, string columnName);
        /// <summary>
        /// Declared as a check to make before BulkInsert, which takes the connection and rows as
        /// dictionaries keyed by column.
        /// </summary>
        bool CanBulkInsert(string tableName);
        void BulkInsert(IDbConnection connection, string tableName, IEnumerable<Dictionary<string, object>> enumerable);
        DbParameter CreateParameter(string name, Type type);
        string GetColumnName(string column);
        string GetParameterName(string table, string column);
        string GetTableName(string tableName);
        /// <summary>
        /// These helpers work on an existing command: one adds prepared parameters, the other
        /// clears their values.
        /// </summary>
        void AddCommandParameters(IDbCommand cmd, DbParameter[] dbParameter);
        void NullifyParameters(IDbCommand cmd);
        void DropConstraints(string tableName, string columnName);
    }
}
