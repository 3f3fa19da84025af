// Stand-in for the DAO database engine (Microsoft.Office.Interop.Access.Dao.DBEngine, reached
// through COM by CLSID, which aborts Mono) and the JRO JetEngine type. `new DBEngine()` gives the
// stand-in engine below, which works on the register files as SQLite databases: CompactDatabase
// writes a compacted copy (VACUUM INTO), OpenDatabase/Execute/OpenRecordset/AddNew/Update append
// rows. The interop interfaces declared here complete the embedded ones in Interop.DAO.cs.
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace Microsoft.Office.Interop.Access.Dao
{
    [ComImport, Guid("00000100-0000-0010-8000-00AA006D2EA4"), CoClass(typeof(SqliteDbEngine))]
    public interface DBEngine : _DBEngine
    {
    }

    [ComImport, Guid("0000000A-0000-0010-8000-00AA006D2EA4")]
    public interface _DAO
    {
    }

    [ComImport, Guid("000000A2-0000-0010-8000-00AA006D2EA4")]
    public interface _DynaCollection
    {
    }

    [ComImport, Guid("0000003B-0000-0010-8000-00AA006D2EA4")]
    public interface Workspaces
    {
    }

    [ComImport, Guid("00000073-0000-0010-8000-00AA006D2EA4")]
    public interface Databases
    {
    }

    [ComImport, Guid("0000004B-0000-0010-8000-00AA006D2EA4")]
    public interface TableDefs
    {
    }

    [ComImport, Guid("00000051-0000-0010-8000-00AA006D2EA4")]
    public interface Field : _DAO
    {
        object Value { get; set; }
    }

    public enum UpdateTypeEnum
    {
        dbUpdateRegular = 1,
        dbUpdateCurrentRecord = 2,
        dbUpdateBatch = 4
    }

    internal sealed class SqliteDbEngine : DBEngine
    {
        /// <summary>
        /// These setters drop the value here, whereas in DAO DefaultUser and DefaultPassword set
        /// the credentials that new workspaces open with.
        /// </summary>
        public string DefaultUser { set { } }
        public string DefaultPassword { set { } }
        public string SystemDB { get; set; }
        /// <summary>
        /// Throws here, whereas DAO returns the collection of open workspaces.
        /// </summary>
        public Workspaces Workspaces => throw new NotSupportedException();

        /// <summary>
        /// DstLocale, Options and SrcLocale are ignored here; in DAO they choose the collating
        /// order, file version and encryption of the compacted copy.
        /// </summary>
        public void CompactDatabase(string SrcName, string DstName, object DstLocale = null, object Options = null, object SrcLocale = null)
        {
            using (var connection = Open(SrcName))
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "VACUUM INTO @target";
                command.Parameters.AddWithValue("@target", AccessSql.FilePath(DstName));
                command.ExecuteNonQuery();
            }
        }

        public Database OpenDatabase(string Name, object Options = null, object ReadOnly = null, object Connect = null)
        {
            return new SqliteDaoDatabase(Open(Name));
        }

        /// <summary>
        /// Workgroup security does not exist in the stand-in, so no workspace is made.
        /// </summary>
        public Workspace CreateWorkspace(string Name, string UserName, string Password, object UseType = null)
        {
            return null;
        }

        internal static SqliteConnection Open(string path)
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = AccessSql.FilePath(path), FailIfMissing = true }.ConnectionString);
            connection.Open();
            return connection;
        }
    }

    internal sealed class SqliteDaoDatabase : Database
    {
        private readonly SqliteConnection _connection;

        internal SqliteDaoDatabase(SqliteConnection connection)
        {
            _connection = connection;
        }

        public TableDefs TableDefs => throw new NotSupportedException();

        public void Close()
        {
            _connection.Dispose();
        }

        public void Execute(string Query, object Options = null)
        {
            using (var command = _connection.CreateCommand())
            {
                command.CommandText = Query;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Type, Options and LockEdit are ignored, and Name is used only as a table name, whereas
        /// DAO also accepts a query name or an SQL statement and opens a table, dynaset or snapshot
        /// according to Type.
        /// </summary>
        public Recordset OpenRecordset(string Name, object Type = null, object Options = null, object LockEdit = null)
        {
            return new SqliteDaoRecordset(_connection, Name);
        }
    }

    /// <summary>
    /// An append-only recordset of one table: AddNew starts a row, the fields take its values,
    /// Update inserts it. A key violation is the DAO error -2146825266 (the caller skips that row).
    /// </summary>
    internal sealed class SqliteDaoRecordset : Recordset, Fields
    {
        private readonly SqliteConnection _connection;
        private readonly string _table;
        private Dictionary<string, object> _row = new Dictionary<string, object>();

        internal SqliteDaoRecordset(SqliteConnection connection, string table)
        {
            _connection = connection;
            _table = table;
        }

        public Fields Fields => this;

        public Field this[object Item] => new SqliteDaoField(this, Convert.ToString(Item));

        public void AddNew()
        {
            _row = new Dictionary<string, object>();
        }

        /// <summary>
        /// Does nothing here, whereas DAO closes the recordset.
        /// </summary>
        public void Close()
        {
        }

        public void Update(int UpdateType = 1, bool Force = false)
        {
            var columns = _row.Keys.ToList();
            using (var command = _connection.CreateCommand())
            {
                command.CommandText = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", _table,
                    string.Join(", ", columns.Select(c => "[" + c + "]")), string.Join(", ", columns.Select((c, i) => "@p" + i)));
                for (int i = 0; i < columns.Count; i++)
                    command.Parameters.AddWithValue("@p" + i, AccessSql.ToSqliteValue(_row[columns[i]]));
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint)
                {
                    throw new COMException(e.Message, -2146825266);
                }
            }
        }

        private sealed class SqliteDaoField : Field
        {
            private readonly SqliteDaoRecordset _recordset;
            private readonly string _name;

            internal SqliteDaoField(SqliteDaoRecordset recordset, string name)
            {
                _recordset = recordset;
                _name = name;
            }

            public object Value
            {
                get { object value; return _recordset._row.TryGetValue(_name, out value) ? value : null; }
                set { _recordset._row[_name] = value; }
            }
        }
    }
}

namespace JRO
{
    [ComImport, Guid("9F63D980-FF25-11D1-BB6F-00C04FAE22DA")]
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }
}
