// Stand-in for System.Data.OleDb.OleDbDataReader (rows read through the Microsoft Access database
// engine), over the SQLite reader. Integers come back as Access's Long Integer (Int32): SQLite hands
// out 64-bit integers for INTEGER columns, which Access does not have.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Reads rows through the SQLite reader. GetValue, the indexers, GetValues and GetSchemaTable
    /// turn a 64-bit integer that fits in Int32 into an int and report Int64 columns as Int32, so
    /// 42L comes back as 42 while 5000000000L stays a long. GetInt64 and the other typed getters
    /// pass straight through. Close and Dispose also dispose the SQLite command and take the reader
    /// off the connection's list of open readers.
    /// </summary>
    internal sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader _inner;
        // The command the rows come from, and the connection's list of open readers: the reader and its
        // command are let go when the reader closes, or at the connection's Close, never by the finalizer
        // thread while the connection is in use (SQLite calls there can abort the process).
        private readonly SqliteCommand _command;
        private readonly List<OleDbDataReader> _openReaders;

        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command, List<OleDbDataReader> openReaders)
        {
            _inner = inner;
            _command = command;
            _openReaders = openReaders;
            lock (_openReaders)
                _openReaders.Add(this);
        }

        private void Release()
        {
            _inner.Dispose();
            _command.Dispose();
            lock (_openReaders)
                _openReaders.Remove(this);
        }

        public override object GetValue(int ordinal)
        {
            object value = _inner.GetValue(ordinal);
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        public override Type GetFieldType(int ordinal)
        {
            var type = _inner.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type;
        }

        public override DataTable GetSchemaTable()
        {
            var schema = _inner.GetSchemaTable();
            schema.Columns["DataType"].ReadOnly = false;
            for (int i = 0; i < schema.Rows.Count; i++)
                schema.Rows[i]["DataType"] = GetFieldType(i);
            return schema;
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
        public override void Close() => Release();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Release();
            base.Dispose(disposing);
        }
    }
}
