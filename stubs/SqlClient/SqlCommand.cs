// Stand-in for System.Data.SqlClient.SqlCommand (T-SQL commands to Microsoft SQL Server). The batch
// is rewritten for SQLite (TSql) and run on the connection's SQLite connection, the named
// parameters bound by name; SQLite errors are reported as SqlException.
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Each execution rewrites CommandText through TSql.Translate and runs it on the connection's
    /// SQLite connection, binding every parameter under a name with a leading @; a SqliteException
    /// becomes a SqlException numbered 2627 for a constraint failure, 102 otherwise.
    /// </summary>
    internal sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection _parameters = new SqlParameterCollection();

        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            DbConnection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is stored but never passed to the SQLite command, unlike SqlClient, which
        /// stops a command that runs past it.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public new SqlParameterCollection Parameters => _parameters;

        /// <summary>
        /// This does nothing, whereas SqlClient tries to stop the running command.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (var command = CreateSqliteCommand())
                return Run(command.ExecuteNonQuery);
        }

        /// <summary>The first column of the first row, typed as the server types it.</summary>
        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        public new SqlDataReader ExecuteReader()
        {
            return (SqlDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        /// <summary>Statements that return no rows are run; the reader begins at the first that does.</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var command = CreateSqliteCommand();
            try
            {
                return new SqlDataReader(Run(() => command.ExecuteReader(behavior)), command, ((SqlConnection)DbConnection).OpenReaders);
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        private SqliteCommand CreateSqliteCommand()
        {
            var connection = DbConnection as SqlConnection;
            if (connection == null || connection.Inner == null)
                throw new InvalidOperationException("The command needs an open connection.");
            var parameters = _parameters.Cast<SqlParameter>()
                .Select(p => new SqliteParameter(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, p.SqliteValue))
                .ToArray();
            var command = connection.Inner.CreateCommand();
            command.CommandText = Run(() => TSql.Translate(CommandText, connection, parameters));
            command.Transaction = (DbTransaction as SqlTransaction)?.Inner;
            command.Parameters.AddRange(parameters);
            return command;
        }

        private static T Run<T>(Func<T> execute)
        {
            try
            {
                return execute();
            }
            catch (SqliteException e)
            {
                // 2627: a UNIQUE constraint was violated; 102: other errors in the statement.
                throw new SqlException(e.Message, e.ErrorCode == SQLiteErrorCode.Constraint ? 2627 : 102);
            }
        }
    }
}
