// Part of the stand-in for the Microsoft Access database engine (System.Data.OleDb): the Access
// (Jet/ACE) SQL that OleDbAdapter and DbVersionUpdater emit, rewritten for SQLite, and the Jet
// function Str(). Text columns get COLLATE NOCASE because Access compares text without case.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private static readonly string[] None = new string[0];

        /// <summary>
        /// The register file's path as the file system knows it (Windows separators become '/').
        /// </summary>
        internal static string FilePath(string dataSource)
        {
            return Path.DirectorySeparatorChar == '/' ? dataSource.Replace('\\', '/') : dataSource;
        }

        /// <summary>
        /// A parameter value as SQLite stores it: enums as their number, DBNull for null.
        /// </summary>
        internal static object ToSqliteValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value.GetType().IsEnum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is char) return value.ToString();
            if (value is decimal) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>
        /// The SQLite statements (none, one or more) that do what the Access statement does.
        /// </summary>
        internal static IList<string> Translate(string sql, OleDbConnection connection)
        {
            string s = (sql ?? string.Empty).Trim().TrimEnd(';').Trim();
            Match m;

            // Statements with nothing to do in SQLite: the database password, column retyping
            // (SQLite columns take any type) and COUNTER (seed, step), which restarts numbering.
            if (Regex.IsMatch(s, @"^ALTER\s+DATABASE\s+PASSWORD\b", Options)) return None;
            m = Regex.Match(s, @"^ALTER\s+TABLE\s+(\S+)\s+ALTER\s+COLUMN\s+\S+\s+COUNTER\s*\(\s*\d+\s*,\s*\d+\s*\)$", Options);
            if (m.Success) return new[] { "DELETE FROM sqlite_sequence WHERE name = '" + Unquote(m.Groups[1].Value).Replace("'", "''") + "' COLLATE NOCASE" };
            if (Regex.IsMatch(s, @"^ALTER\s+TABLE\s+\S+\s+ALTER\s+COLUMN\b", Options)) return None;

            // CREATE TABLE without columns: the table is made with its first ADD COLUMN.
            m = Regex.Match(s, @"^CREATE\s+TABLE\s+(\S+)$", Options);
            if (m.Success)
            {
                connection.PendingTable = m.Groups[1].Value;
                return None;
            }

            m = Regex.Match(s, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+UNIQUE\s*\(\s*(.+?)\s*\)$", Options);
            if (m.Success)
                return new[] { string.Format("CREATE UNIQUE INDEX IF NOT EXISTS [UQ_{0}_{1}] ON {2} ({3})",
                    Unquote(m.Groups[1].Value), Unquote(m.Groups[2].Value), m.Groups[1].Value, m.Groups[2].Value) };

            m = Regex.Match(s, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+(?:COLUMN\s+)?(\[[^\]]+\]|\S+)\s+(.+)$", Options);
            if (m.Success)
            {
                string table = m.Groups[1].Value;
                if (string.Equals(connection.PendingTable, table, StringComparison.OrdinalIgnoreCase))
                {
                    connection.PendingTable = null;
                    return new[] { string.Format("CREATE TABLE {0} ({1} {2})", table, m.Groups[2].Value, ColumnTypes(m.Groups[3].Value, true)) };
                }
                return new[] { string.Format("ALTER TABLE {0} ADD COLUMN {1} {2}", table, m.Groups[2].Value, ColumnTypes(m.Groups[3].Value, false)) };
            }

            m = Regex.Match(s, @"^CREATE\s+TABLE\s+(\S+)\s*\((.*)\)$", Options);
            if (m.Success)
            {
                string columns = Regex.Replace(m.Groups[2].Value, @"\bAUTOINCREMENT\s+PRIMARY\s+KEY\b", "INTEGER PRIMARY KEY AUTOINCREMENT", Options);
                return new[] { string.Format("CREATE TABLE {0} ({1})", m.Groups[1].Value, ColumnTypes(columns, true)) };
            }

            m = Regex.Match(s, @"^(CREATE\s+(?:UNIQUE\s+)?INDEX\s+.+?)\s+WITH\s+(?:DISALLOW\s+NULL|IGNORE\s+NULL|PRIMARY)$", Options);
            if (m.Success) s = m.Groups[1].Value;

            m = Regex.Match(s, @"^DROP\s+INDEX\s+(\S+)\s+ON\s+\S+$", Options);
            if (m.Success) return new[] { "DROP INDEX " + m.Groups[1].Value };

            m = Regex.Match(s, @"^SELECT\s+(.+?)\s+INTO\s+(\S+)\s+FROM\s+(.+)$", Options);
            if (m.Success) s = string.Format("CREATE TABLE {0} AS SELECT {1} FROM {2}", m.Groups[2].Value, m.Groups[1].Value, m.Groups[3].Value);

            // UPDATE t1, t2 SET t1.c = t2.d WHERE ...  ->  UPDATE t1 SET c = t2.d FROM t2 WHERE ...
            m = Regex.Match(s, @"^UPDATE\s+(\w+)\s*,\s*(\w+)\s+SET\s+(.+?)\s+WHERE\s+(.+)$", Options);
            if (m.Success)
                s = string.Format("UPDATE {0} SET {1} FROM {2} WHERE {3}", m.Groups[1].Value, Unqualify(m.Groups[3].Value, m.Groups[1].Value), m.Groups[2].Value, m.Groups[4].Value);
            else
            {
                // UPDATE t SET t.c = t.d: SQLite takes no table name before the column set.
                m = Regex.Match(s, @"^UPDATE\s+(\w+)\s+SET\s+(.+?)(\s+WHERE\s+.+)?$", Options);
                if (m.Success)
                    s = string.Format("UPDATE {0} SET {1}{2}", m.Groups[1].Value, Unqualify(m.Groups[2].Value, m.Groups[1].Value), m.Groups[3].Value);
            }

            s = Regex.Replace(s, @"\bSELECT\s+@@IDENTITY\s+AS\s+(\w+)\s+FROM\s+\S+", "SELECT last_insert_rowid() AS $1", Options);
            s = Regex.Replace(s, @"\bMSysObjects\s+WHERE\s+Type\s*=\s*1\s+AND\s+Flags\s*=\s*0",
                "(SELECT name COLLATE NOCASE AS Name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%') WHERE 1 = 1", Options);
            s = Regex.Replace(s, @"'%'\s*\+\s*", "'%' || ");
            s = Regex.Replace(s, @"\s*\+\s*'%'", " || '%'");
            s = Regex.Replace(s, @"\bBAND\b", "&", Options);
            // SELECT TOP n: SQLite ends that select (up to its closing parenthesis) with LIMIT n.
            foreach (Match top in Regex.Matches(s, @"\bSELECT\s+TOP\s+(\d+)\s+", Options | RegexOptions.RightToLeft))
            {
                int end = top.Index + top.Length;
                for (int depth = 0; end < s.Length && (depth > 0 || s[end] != ')'); end++)
                    depth += s[end] == '(' ? 1 : s[end] == ')' ? -1 : 0;
                s = s.Substring(0, top.Index) + "SELECT " + s.Substring(top.Index + top.Length, end - top.Index - top.Length) + " LIMIT " + top.Groups[1].Value + s.Substring(end);
            }
            return new[] { s };
        }

        /// <summary>
        /// Column types as SQLite takes them: COUNTER is the auto-numbered key (only possible when
        /// the table is created, else a plain INTEGER) and text types compare without case.
        /// </summary>
        private static string ColumnTypes(string definition, bool creating)
        {
            definition = Regex.Replace(definition, @"\bCOUNTER\b", creating ? "INTEGER PRIMARY KEY AUTOINCREMENT" : "INTEGER", Options);
            return Regex.Replace(definition, @"\b(TEXT(?:\s*\(\s*\d+\s*\))?|MEMO)(?!\s+COLLATE)", "$1 COLLATE NOCASE", Options);
        }

        private static string Unqualify(string assignments, string table)
        {
            return Regex.Replace(assignments, @"(^|,)\s*" + Regex.Escape(table) + @"\.(\[[^\]]+\]|\w+)\s*=", "$1 $2 =", Options);
        }

        private static string Unquote(string name)
        {
            return name.Trim().Trim('[', ']');
        }
    }

    /// <summary>
    /// Jet's Str(number): the number as text, infinities and NaN written as Jet writes them.
    /// </summary>
    [SqliteFunction(Name = "Str", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class AccessStrFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var value = args[0];
            if (value == null || value is DBNull) return null;
            if (value is double)
            {
                double d = (double)value;
                if (double.IsPositiveInfinity(d)) return "1.#INF";
                if (double.IsNegativeInfinity(d)) return "-1.#INF";
                if (double.IsNaN(d)) return "-1.#IND";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
