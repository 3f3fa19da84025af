// Stand-in for System.Data.OleDb.OleDbConnection and OleDbSchemaGuid (the Microsoft Access database
// engine through OLE DB, which Mono does not implement). An Access register file (.mdb/.accdb)
// keeps its name and is an SQLite database, opened through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : DbConnection
    {
        private string _connectionString;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(AccessStrFunction));
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// The open SQLite connection, null while closed.
        /// </summary>
        internal SqliteConnection Inner { get; private set; }

        /// <summary>
        /// A table named by CREATE TABLE without columns; SQLite creates it with its first ADD COLUMN.
        /// </summary>
        internal string PendingTable { get; set; }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public override string Database => string.Empty;

        public override string DataSource => new OleDbConnectionStringBuilder(_connectionString).DataSource;

        public override string ServerVersion => Inner != null ? Inner.ServerVersion : string.Empty;

        public override ConnectionState State => Inner != null ? Inner.State : ConnectionState.Closed;

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Like the Access engine, a missing file is an error (no empty database is made).
        /// </summary>
        public override void Open()
        {
            var builder = new SqliteConnectionStringBuilder { DataSource = AccessSql.FilePath(DataSource), FailIfMissing = true };
            var connection = new SqliteConnection(builder.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw new OleDbException("Could not open the database '" + DataSource + "': " + e.Message, OleDbException.E_FAIL);
            }
            Inner = connection;
        }

        /// <summary>
        /// The readers not yet closed; Close closes them before the SQLite connection.
        /// </summary>
        internal readonly List<OleDbDataReader> OpenReaders = new List<OleDbDataReader>();

        public override void Close()
        {
            if (Inner == null) return;
            OleDbDataReader[] readers;
            lock (OpenReaders)
                readers = OpenReaders.ToArray();
            foreach (var reader in readers)
                reader.Close();
            Inner.Dispose();
            Inner = null;
            PendingTable = null;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Inner.BeginTransaction();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }

        /// <summary>
        /// Only OleDbSchemaGuid.Indexes: one row per index of the table named by restriction 4
        /// (TABLE_NAME), column 5 is INDEX_NAME. The indexes SQLite keeps for a primary key or a
        /// UNIQUE column cannot be dropped and are not listed.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Indexes) throw new NotSupportedException();
            var table = new DataTable("Indexes");
            foreach (var column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "INDEX_CATALOG", "INDEX_SCHEMA", "INDEX_NAME" })
                table.Columns.Add(column, typeof(string));
            using (var command = Inner.CreateCommand())
            {
                command.CommandText = "SELECT tbl_name, name FROM sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND (@table IS NULL OR tbl_name = @table COLLATE NOCASE)";
                command.Parameters.AddWithValue("@table", restrictions != null && restrictions.Length > 4 ? restrictions[4] ?? DBNull.Value : DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        table.Rows.Add(null, null, reader.GetString(0), null, null, reader.GetString(1));
                }
            }
            return table;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Indexes = new Guid("c8b52221-5cf3-11ce-ade5-00aa0044773d");
    }
}
