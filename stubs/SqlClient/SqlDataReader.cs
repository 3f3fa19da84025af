// Stand-in for System.Data.SqlClient.SqlDataReader (rows read from Microsoft SQL Server), over the
// SQLite reader. Integers come back as the server's int (SQLite hands out 64-bit integers for the
// identity column and for expressions such as COUNT(*)); only a bigint column stays 64-bit.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Wraps a SQLite reader so callers see SQL Server's types. GetValue, GetValues, the indexers,
    /// GetFieldType and GetSchemaTable turn the 64-bit integers of columns not declared bigint into
    /// int when they fit, while the typed getters pass straight through. Each reader adds itself to
    /// the connection's shared list of open readers when made and removes itself on Close, locking
    /// the list both times.
    /// </summary>
    internal sealed class SqlDataReader : DbDataReader
    {
        private readonly SqliteDataReader _inner;
        private readonly SqliteCommand _command;
        // The connection's open readers: Close there closes this one first (see OleDbDataReader).
        private readonly List<SqlDataReader> _openReaders;

        internal SqlDataReader(SqliteDataReader inner, SqliteCommand command, List<SqlDataReader> openReaders)
        {
            _inner = inner;
            _command = command;
            _openReaders = openReaders;
            lock (_openReaders)
                _openReaders.Add(this);
        }

        private bool IsInt(int ordinal)
        {
            return _inner.GetFieldType(ordinal) == typeof(long) &&
                   !string.Equals(_inner.GetDataTypeName(ordinal), "bigint", StringComparison.OrdinalIgnoreCase);
        }

        public override object GetValue(int ordinal)
        {
            object value = _inner.GetValue(ordinal);
            if (value is long && IsInt(ordinal) && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        public override Type GetFieldType(int ordinal)
        {
            return IsInt(ordinal) ? typeof(int) : _inner.GetFieldType(ordinal);
        }

        public override DataTable GetSchemaTable()
        {
            var schema = _inner.GetSchemaTable();
            schema.Columns["DataType"].ReadOnly = false;
            for (int i = 0; i < schema.Rows.Count; i++)
                schema.Rows[i]["DataType"] = GetFieldType(i);
            return schema;
        }

        public SqlBinary GetSqlBinary(int ordinal)
        {
            return IsDBNull(ordinal) ? SqlBinary.Null : new SqlBinary((byte[])_inner.GetValue(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => _inner.Depth;
        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => _inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => _inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => _inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => _inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => _inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => _inner.GetDouble(ordinal);
        public override float GetFloat(int ordinal) => _inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => _inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => _inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => _inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => _inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => _inner.GetName(ordinal);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        public override string GetString(int ordinal) => _inner.GetString(ordinal);
        public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
        public override bool NextResult() => _inner.NextResult();
        public override bool Read() => _inner.Read();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override void Close()
        {
            // Close here also disposes the command that made the reader, unlike the library's
            // SqlDataReader.Close, which leaves its SqlCommand usable again.
            _inner.Close();
            _command.Dispose();
            lock (_openReaders)
                _openReaders.Remove(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
