// Stand-in for System.Data.SqlClient.SqlParameter and SqlParameterCollection (parameters of commands
// to Microsoft SQL Server). As with the server, a parameter declared as text sends its value as text
// (written without culture), and the DbType otherwise follows the value.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Keeps parameter settings in plain properties and turns Value into what SQLite receives.
    /// SqliteValue writes non-string values of a parameter declared with a text SqlDbType as
    /// invariant-culture text and hands everything else to TSql.ToSqliteValue.
    /// </summary>
    internal sealed class SqlParameter : DbParameter
    {
        private DbType? _dbType;
        private SqlDbType? _sqlDbType;

        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            _sqlDbType = dbType;
        }

        public override DbType DbType
        {
            // A SqlDbType given to the constructor is ignored here: with no DbType set, this
            // follows Value, and a null Value gives DbType.Object. The library's SqlParameter
            // reports the DbType that matches its SqlDbType, such as String for NVarChar.
            get { return _dbType ?? DbTypeOf(Value); }
            set { _dbType = value; }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        /// <summary>The value as it is sent to SQLite.</summary>
        internal object SqliteValue
        {
            get
            {
                bool text = _sqlDbType == SqlDbType.NVarChar || _sqlDbType == SqlDbType.VarChar || _sqlDbType == SqlDbType.NChar ||
                            _sqlDbType == SqlDbType.Char || _sqlDbType == SqlDbType.NText || _sqlDbType == SqlDbType.Text;
                if (text && Value != null && !(Value is DBNull) && !(Value is string))
                    return Convert.ToString(Value, CultureInfo.InvariantCulture);
                return TSql.ToSqliteValue(Value);
            }
        }

        public override void ResetDbType()
        {
            _dbType = null;
        }

        private static DbType DbTypeOf(object value)
        {
            if (value == null || value is DBNull) return DbType.Object;
            if (value is byte[]) return DbType.Binary;
            var type = value.GetType();
            if (type.IsEnum) type = Enum.GetUnderlyingType(type);
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
                case TypeCode.Char:
                case TypeCode.String: return DbType.String;
                default: return DbType.Object;
            }
        }
    }

    internal sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlParameter(parameterName, value);
            _items.Add(parameter);
            return parameter;
        }

        public override int Count => _items.Count;
        public override object SyncRoot => ((ICollection)_items).SyncRoot;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;

        public override int Add(object value)
        {
            _items.Add((SqlParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }

        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        public override int IndexOf(object value) => _items.IndexOf(value as SqlParameter);
        public override int IndexOf(string parameterName) => _items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => _items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => _items.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => _items[index];
        protected override DbParameter GetParameter(string parameterName) => _items.First(p => p.ParameterName == parameterName);
        protected override void SetParameter(int index, DbParameter value) => _items[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (SqlParameter)value;
    }
}
