// Stand-in for System.Data.OleDb.OleDbCommand (commands of the Microsoft Access database engine).
// The Access SQL text is translated for SQLite (AccessSql) and run on the connection's SQLite
// connection, the named parameters bound by name; rows are read through OleDbDataReader.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Translates the command text into one or more SQLite statements and runs them on the
    /// connection's inner SQLite connection, binding every parameter to every statement by its
    /// name. OleDb instead binds parameters by position and ignores their names. Cancel and Prepare
    /// have empty bodies in this stub, while OleDb's act on the provider.
    /// </summary>
    internal sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            DbConnection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public new OleDbParameterCollection Parameters => _parameters;

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            int result = 0;
            foreach (var command in CreateSqliteCommands())
            {
                using (command)
                    result = Run(command.ExecuteNonQuery);
            }
            return result;
        }

        public override object ExecuteScalar()
        {
            object result = null;
            foreach (var command in CreateSqliteCommands())
            {
                using (command)
                    result = Run(command.ExecuteScalar);
            }
            return result;
        }

        /// <summary>
        /// Statements before the last one are run; the last one gives the reader.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var commands = CreateSqliteCommands();
            if (commands.Count == 0) throw new OleDbException("The command '" + CommandText + "' returns no rows.", OleDbException.DB_E_ERRORSINCOMMAND);
            for (int i = 0; i < commands.Count - 1; i++)
            {
                using (commands[i])
                    Run(commands[i].ExecuteNonQuery);
            }
            var command = commands[commands.Count - 1];
            return new OleDbDataReader(Run(() => command.ExecuteReader(behavior)), command, ((OleDbConnection)DbConnection).OpenReaders);
        }

        private List<SqliteCommand> CreateSqliteCommands()
        {
            var connection = DbConnection as OleDbConnection;
            if (connection == null || connection.Inner == null)
                throw new InvalidOperationException("The command needs an open connection.");
            var commands = new List<SqliteCommand>();
            foreach (var statement in AccessSql.Translate(CommandText, connection))
            {
                var command = connection.Inner.CreateCommand();
                command.CommandText = statement;
                command.Transaction = DbTransaction as SqliteTransaction;
                foreach (OleDbParameter parameter in _parameters)
                    command.Parameters.Add(new SqliteParameter(parameter.ParameterName, AccessSql.ToSqliteValue(parameter.Value)));
                commands.Add(command);
            }
            return commands;
        }

        private static T Run<T>(Func<T> execute)
        {
            try
            {
                return execute();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e.ErrorCode == SQLiteErrorCode.Constraint ? OleDbException.DB_E_INTEGRITYVIOLATION : OleDbException.DB_E_ERRORSINCOMMAND);
            }
        }
    }
}
