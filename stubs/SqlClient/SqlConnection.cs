// Stand-in for System.Data.SqlClient.SqlConnection, SqlCredential and SqlTransaction (connections to
// Microsoft SQL Server). A connection opens the SQLite file of its catalog (Initial Catalog or
// Database) in the server folder (TSql.Folder); master, or no catalog, is an empty in-memory
// database. The server has no logins: any user, password or credential is let in.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Security;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal sealed class SqlConnection : DbConnection
    {
        private readonly HashSet<string> _attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private string _connectionString;

        static SqlConnection()
        {
            SqliteFunction.RegisterFunction(typeof(EncryptByPassPhraseFunction));
            SqliteFunction.RegisterFunction(typeof(DecryptByPassPhraseFunction));
            SqliteFunction.RegisterFunction(typeof(ConvertToNVarCharFunction));
        }

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// The credential is ignored, unlike the real class, which uses it to log in.
        /// </summary>
        public SqlConnection(string connectionString, SqlCredential credential) : this(connectionString)
        {
        }

        /// <summary>The open SQLite connection, null while closed.</summary>
        internal SqliteConnection Inner { get; private set; }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public override string Database
        {
            get
            {
                string catalog = new SqlConnectionStringBuilder(_connectionString).InitialCatalog;
                return string.IsNullOrEmpty(catalog) ? "master" : catalog;
            }
        }

        public override string DataSource => new SqlConnectionStringBuilder(_connectionString).DataSource;

        public override string ServerVersion => Inner != null ? Inner.ServerVersion : string.Empty;

        public override ConnectionState State => Inner != null ? Inner.State : ConnectionState.Closed;

        public override void ChangeDatabase(string databaseName)
        {
            // Switching databases always fails in this stub, while the real connection changes to
            // the named database.
            throw new NotSupportedException();
        }

        public override void Open()
        {
            if (Inner != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string catalog = Database;
            var builder = new SqliteConnectionStringBuilder { DataSource = ":memory:", DefaultTimeout = 30 };
            if (!TSql.IsMaster(catalog))
            {
                builder.DataSource = TSql.CatalogFile(catalog);
                builder.FailIfMissing = true;
                if (!File.Exists(builder.DataSource))
                    throw new SqlException("Cannot open database \"" + catalog + "\" requested by the login. The login failed.", 4060);
            }
            var connection = new SqliteConnection(builder.ConnectionString);
            connection.Open();
            Inner = connection;
        }

        /// <summary>The readers not yet closed; Close closes them before the SQLite connection.</summary>
        internal readonly List<SqlDataReader> OpenReaders = new List<SqlDataReader>();

        public override void Close()
        {
            if (Inner == null) return;
            SqlDataReader[] readers;
            lock (OpenReaders)
                readers = OpenReaders.ToArray();
            foreach (var reader in readers)
                reader.Close();
            Inner.Dispose();
            Inner = null;
            _attached.Clear();
        }

        /// <summary>Makes another catalog of the server reachable as [catalog] (three-part names).</summary>
        internal void Attach(string catalog)
        {
            if (_attached.Contains(catalog)) return;
            string file = TSql.CatalogFile(catalog);
            if (!File.Exists(file)) throw new SqlException("Database '" + catalog + "' does not exist. Make sure that the name is entered correctly.", 911);
            using (var command = Inner.CreateCommand())
            {
                command.CommandText = "ATTACH DATABASE @file AS [" + catalog.Replace("]", "]]") + "]";
                command.Parameters.AddWithValue("@file", file);
                command.ExecuteNonQuery();
            }
            _attached.Add(catalog);
        }

        internal bool HasTable(string table)
        {
            using (var command = Inner.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name";
                command.Parameters.AddWithValue("@name", table);
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        public new SqlTransaction BeginTransaction()
        {
            return (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlTransaction(this, Inner.BeginTransaction());
        }

        public new SqlCommand CreateCommand()
        {
            return new SqlCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    internal sealed class SqlCredential
    {
        /// <summary>
        /// Both arguments are dropped, whereas the real SqlCredential keeps them as UserId and
        /// Password and rejects nulls.
        /// </summary>
        public SqlCredential(string userId, SecureString password)
        {
        }
    }

    internal sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection _connection;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        internal SqliteTransaction Inner { get; private set; }

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        protected override DbConnection DbConnection => _connection;

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
