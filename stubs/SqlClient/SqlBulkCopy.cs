// Stand-in for System.Data.SqlClient.SqlBulkCopy, SqlBulkCopyOptions and the column mappings (bulk
// loading of rows into a table of Microsoft SQL Server). Rows are inserted one by one in one
// transaction. As with the server: without column mappings source and destination columns are
// matched by position, with mappings by name; the values given for the identity column are dropped
// unless KeepIdentity is set.
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Only Default and KeepIdentity exist here; the real enum also has flags such as
    /// CheckConstraints, TableLock, KeepNulls and FireTriggers.
    /// </summary>
    [Flags]
    internal enum SqlBulkCopyOptions
    {
        Default = 0,
        KeepIdentity = 1
    }

    internal sealed class SqlBulkCopy : IDisposable
    {
        private readonly SqlConnection _connection;
        private readonly bool _ownsConnection;
        private readonly SqlBulkCopyOptions _options;

        public SqlBulkCopy(SqlConnection connection)
        {
            _connection = connection;
        }

        public SqlBulkCopy(string connectionString, SqlBulkCopyOptions copyOptions)
        {
            _connection = new SqlConnection(connectionString);
            _ownsConnection = true;
            _options = copyOptions;
        }

        public string DestinationTableName { get; set; }

        /// <summary>
        /// The timeout is stored but never applied, whereas the real class aborts a copy that runs
        /// longer than this many seconds.
        /// </summary>
        public int BulkCopyTimeout { get; set; } = 30;

        public SqlBulkCopyColumnMappingCollection ColumnMappings { get; } = new SqlBulkCopyColumnMappingCollection();

        public void WriteToServer(DataTable table)
        {
            Write(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(),
                table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r.ItemArray));
        }

        public void WriteToServer(IDataReader reader)
        {
            Write(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList(), Rows(reader));
        }

        private static IEnumerable<object[]> Rows(IDataReader reader)
        {
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                reader.GetValues(values);
                yield return values;
            }
        }

        private void Write(IList<string> sourceColumns, IEnumerable<object[]> rows)
        {
            // A closed connection is opened here, while the real class throws
            // InvalidOperationException when a connection the caller passed in is not open.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            string table = DestinationTableName.Trim().Trim('[', ']');
            var destination = new List<KeyValuePair<string, bool>>(); // column, is the identity column
            using (var command = _connection.Inner.CreateCommand())
            {
                command.CommandText = "SELECT name, type, pk FROM pragma_table_info(@table)";
                command.Parameters.AddWithValue("@table", table);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        destination.Add(new KeyValuePair<string, bool>(reader.GetString(0),
                            reader.GetInt64(2) > 0 && string.Equals(reader.GetString(1), "INTEGER", StringComparison.OrdinalIgnoreCase)));
            }
            if (destination.Count == 0) throw new InvalidOperationException("Cannot access destination table '" + DestinationTableName + "'.");

            var pairs = new List<KeyValuePair<int, KeyValuePair<string, bool>>>(); // source ordinal, destination column
            if (ColumnMappings.Count == 0)
            {
                if (sourceColumns.Count > destination.Count) throw new InvalidOperationException(NoMatch);
                for (int i = 0; i < sourceColumns.Count; i++) pairs.Add(new KeyValuePair<int, KeyValuePair<string, bool>>(i, destination[i]));
            }
            else
            {
                foreach (var mapping in ColumnMappings)
                {
                    int source = sourceColumns.IndexOf(mapping.SourceColumn);
                    var column = destination.FirstOrDefault(d => string.Equals(d.Key, mapping.DestinationColumn, StringComparison.OrdinalIgnoreCase));
                    if (source < 0 || column.Key == null) throw new InvalidOperationException(NoMatch);
                    pairs.Add(new KeyValuePair<int, KeyValuePair<string, bool>>(source, column));
                }
            }
            if ((_options & SqlBulkCopyOptions.KeepIdentity) == 0) pairs.RemoveAll(p => p.Value.Value);

            var transaction = _connection.Inner.BeginTransaction();
            try
            {
                using (var insert = _connection.Inner.CreateCommand())
                {
                    insert.Transaction = transaction;
                    insert.CommandText = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", table,
                        string.Join(", ", pairs.Select(p => "[" + p.Value.Key + "]")), string.Join(", ", pairs.Select((p, i) => "@p" + i)));
                    foreach (var row in rows)
                    {
                        insert.Parameters.Clear();
                        for (int i = 0; i < pairs.Count; i++)
                            insert.Parameters.Add(new SqliteParameter("@p" + i, TSql.ToSqliteValue(row[pairs[i].Key])));
                        insert.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            catch (SqliteException e)
            {
                transaction.Rollback();
                // Every constraint failure becomes 2627 and any other error 102, whereas the
                // server gives 2627 only for primary key or unique violations and other numbers,
                // such as 515 for nulls and 547 for foreign keys.
                throw new SqlException(e.Message, e.ErrorCode == SQLiteErrorCode.Constraint ? 2627 : 102);
            }
            finally
            {
                transaction.Dispose();
            }
        }

        private const string NoMatch = "The given ColumnMapping does not match up with any column in the source or destination.";

        public void Dispose()
        {
            if (_ownsConnection) _connection.Dispose();
        }
    }

    internal sealed class SqlBulkCopyColumnMapping
    {
        public SqlBulkCopyColumnMapping(string sourceColumn, string destinationColumn)
        {
            SourceColumn = sourceColumn;
            DestinationColumn = destinationColumn;
        }

        public string SourceColumn { get; private set; }
        public string DestinationColumn { get; private set; }
    }

    internal sealed class SqlBulkCopyColumnMappingCollection : List<SqlBulkCopyColumnMapping>
    {
        public SqlBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn)
        {
            var mapping = new SqlBulkCopyColumnMapping(sourceColumn, destinationColumn);
            Add(mapping);
            return mapping;
        }
    }
}
