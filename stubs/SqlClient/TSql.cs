// Part of the stand-in for Microsoft SQL Server (System.Data.SqlClient): the server's catalogs and
// its T-SQL. Each catalog is one SQLite file <catalog>.mdf in the folder the setting FEBDOK_SQL_DIR
// names (default ~/FebDok/SqlServer); the server name of a connection string is not looked at. The
// T-SQL the callers emit is rewritten for SQLite: OFFSET/FETCH, sp_rename, IF ... BEGIN ... END,
// IDENTITY, TRUNCATE, CREATE DATABASE, the catalog views INFORMATION_SCHEMA.* and sys.*, CONVERT to
// nvarchar and string concatenation with '+'. Text compares without case, as with the server's
// default collation.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string NoOp = "SELECT NULL WHERE 0";
        private const string Part = @"(?:\[[^\]]+\]|\w+)";
        private const string Name = "(" + Part + @"(?:\." + Part + ")*)";

        /// <summary>The folder of the catalog files.</summary>
        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("FEBDOK_SQL_DIR");
                return string.IsNullOrEmpty(folder)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FebDok", "SqlServer")
                    : folder;
            }
        }

        /// <summary>master holds no tables of its own here: it is an empty in-memory database.</summary>
        internal static bool IsMaster(string catalog)
        {
            return string.IsNullOrEmpty(catalog) || string.Equals(catalog, "master", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The file of a catalog; catalog names compare without case.</summary>
        internal static string CatalogFile(string catalog)
        {
            return Catalogs().Where(c => string.Equals(c, catalog, StringComparison.OrdinalIgnoreCase))
                .Select(c => Path.Combine(Folder, c + ".mdf")).FirstOrDefault() ?? Path.Combine(Folder, catalog + ".mdf");
        }

        internal static IEnumerable<string> Catalogs()
        {
            if (!Directory.Exists(Folder)) return new string[0];
            return Directory.GetFiles(Folder, "*.mdf").Select(Path.GetFileNameWithoutExtension);
        }

        /// <summary>
        /// A parameter value as SQLite takes it: enums as their number, DBNull for null.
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
        /// The SQLite text that does what the T-SQL batch does. Statements SQLite has no form for are
        /// carried out here on the connection (CREATE DATABASE, the condition of IF).
        /// </summary>
        internal static string Translate(string sql, SqlConnection connection, SqliteParameter[] parameters)
        {
            var statements = Split(sql ?? string.Empty).Select(s => Statement(s, connection, parameters)).Where(s => s != null).ToList();
            return statements.Count == 0 ? NoOp : string.Join(";\n", statements);
        }

        /// <summary>The statements of a batch: split at ';' outside strings and brackets.</summary>
        private static IEnumerable<string> Split(string sql)
        {
            var current = new StringBuilder();
            char quote = '\0';
            foreach (char c in sql)
            {
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'') quote = '\'';
                else if (c == '[') quote = ']';
                else if (c == ';')
                {
                    if (current.ToString().Trim().Length > 0) yield return current.ToString().Trim();
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            if (current.ToString().Trim().Length > 0) yield return current.ToString().Trim();
        }

        private static string Statement(string s, SqlConnection connection, SqliteParameter[] parameters)
        {
            Match m;
            // Every column takes explicit values in SQLite.
            if (Regex.IsMatch(s, @"^SET\s+IDENTITY_INSERT\b", Options)) return null;

            m = Regex.Match(s, @"^CREATE\s+DATABASE\s+" + Name + "$", Options);
            if (m.Success)
            {
                string catalog = Unquote(m.Groups[1].Value);
                if (Catalogs().Any(c => string.Equals(c, catalog, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlException("Database '" + catalog + "' already exists. Choose a different database name.", 1801);
                Directory.CreateDirectory(Folder);
                SqliteConnection.CreateFile(Path.Combine(Folder, catalog + ".mdf"));
                return null;
            }

            // IF <condition> BEGIN <statement> END, IF <condition> <statement>: the condition is
            // asked first, the statement is run when it holds.
            m = Regex.Match(s, @"^IF\s+(.+?)\s+BEGIN\s+(.+)\s+END$", Options);
            if (!m.Success) m = Regex.Match(s, @"^IF\s+(.+?)\s+((?:DROP|ALTER|CREATE|INSERT|UPDATE|DELETE)\s.+)$", Options);
            if (m.Success)
            {
                using (var command = connection.Inner.CreateCommand())
                {
                    command.CommandText = "SELECT CASE WHEN " + Expression(m.Groups[1].Value, connection) + " THEN 1 ELSE 0 END";
                    command.Parameters.AddRange(parameters.Select(p => new SqliteParameter(p.ParameterName, p.Value)).ToArray());
                    if (Convert.ToInt32(command.ExecuteScalar(), CultureInfo.InvariantCulture) == 0) return null;
                }
                return Statement(m.Groups[2].Value.Trim(), connection, parameters);
            }

            // sp_rename 'table.[column]', 'new', 'COLUMN' and sp_rename 'table', 'new'.
            m = Regex.Match(s, @"^(?:EXEC(?:UTE)?\s+)?sp_rename\s+N?'([^']*)'\s*,\s*N?'([^']*)'(?:\s*,\s*N?'(\w+)')?$", Options);
            if (m.Success)
            {
                if (string.Equals(m.Groups[3].Value, "COLUMN", StringComparison.OrdinalIgnoreCase))
                {
                    int dot = m.Groups[1].Value.IndexOf('.');
                    return string.Format("ALTER TABLE [{0}] RENAME COLUMN [{1}] TO [{2}]", Unquote(m.Groups[1].Value.Substring(0, dot)),
                        Unquote(m.Groups[1].Value.Substring(dot + 1)), Unquote(m.Groups[2].Value));
                }
                return string.Format("ALTER TABLE [{0}] RENAME TO [{1}]", Unquote(m.Groups[1].Value), Unquote(m.Groups[2].Value));
            }

            // TRUNCATE empties the table and starts its IDENTITY anew.
            m = Regex.Match(s, @"^TRUNCATE\s+TABLE\s+" + Name + "$", Options);
            if (m.Success)
            {
                string table = TableName(m.Groups[1].Value);
                if (!connection.HasTable("sqlite_sequence")) return "DELETE FROM [" + table + "]";
                return "DELETE FROM [" + table + "];\nDELETE FROM sqlite_sequence WHERE name = '" + table.Replace("'", "''") + "' COLLATE NOCASE";
            }

            // SQLite columns take values of any type, so retyping a column changes nothing.
            if (Regex.IsMatch(s, @"^ALTER\s+TABLE\s+\S+\s+ALTER\s+COLUMN\b", Options)) return null;

            m = Regex.Match(s, @"^ALTER\s+TABLE\s+" + Name + @"\s+ADD\s+UNIQUE\s*\(\s*(.+?)\s*\)$", Options);
            if (m.Success)
            {
                string table = TableName(m.Groups[1].Value);
                return string.Format("CREATE UNIQUE INDEX [UQ__{0}__{1}] ON [{0}] ({2})", table, Unquote(m.Groups[2].Value), m.Groups[2].Value);
            }

            // A UNIQUE constraint is an index here.
            m = Regex.Match(s, @"^ALTER\s+TABLE\s+\S+\s+DROP\s+CONSTRAINT\s+" + Name + "$", Options);
            if (m.Success) return "DROP INDEX [" + Unquote(m.Groups[1].Value) + "]";

            m = Regex.Match(s, @"^ALTER\s+TABLE\s+" + Name + @"\s+ADD\s+(?!COLUMN\b)(.+)$", Options);
            if (m.Success) return string.Format("ALTER TABLE [{0}] ADD COLUMN {1}", TableName(m.Groups[1].Value), Columns(m.Groups[2].Value));

            m = Regex.Match(s, @"^CREATE\s+TABLE\s+" + Name + @"\s*\((.*)\)(?:\s+ON\s+\[?PRIMARY\]?)?$", Options);
            if (m.Success) return string.Format("CREATE TABLE [{0}] ({1})", TableName(m.Groups[1].Value), Columns(m.Groups[2].Value));

            // DROP INDEX table.index and DROP INDEX index ON table.
            m = Regex.Match(s, @"^DROP\s+INDEX\s+(?:" + Part + @"\.)?(" + Part + @")(?:\s+ON\s+\S+)?$", Options);
            if (m.Success) return "DROP INDEX [" + Unquote(m.Groups[1].Value) + "]";

            return Expression(s, connection);
        }

        /// <summary>
        /// Column definitions: IDENTITY(1,1) is SQLite's auto-numbered key, (max) is dropped and text
        /// columns compare without case unless a case-sensitive collation is given.
        /// </summary>
        private static string Columns(string definitions)
        {
            definitions = Regex.Replace(definitions, @"\[?\bint\b\]?\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(?:\s+NOT\s+NULL)?", "INTEGER PRIMARY KEY AUTOINCREMENT", Options);
            definitions = Regex.Replace(definitions, @"\(\s*max\s*\)", string.Empty, Options);
            return Regex.Replace(definitions, @"(?<![\[\w])(n?(?:var)?char|n?text)\b(\s*\(\s*\d+\s*\))?(?:\s+COLLATE\s+(\w+))?",
                c => c.Groups[1].Value + c.Groups[2].Value + (c.Groups[3].Value.IndexOf("_CS_", StringComparison.OrdinalIgnoreCase) >= 0 ? " COLLATE BINARY" : " COLLATE NOCASE"), Options);
        }

        /// <summary>SELECT, INSERT, UPDATE, DELETE and conditions.</summary>
        private static string Expression(string s, SqlConnection connection)
        {
            s = Regex.Replace(s, @"(?<![\w'])N'", "'");
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\.", string.Empty, Options);
            s = Regex.Replace(s, @"@@IDENTITY(\s+AS\s+\w+)?\s+FROM\s+" + Name, "last_insert_rowid()$1", Options);
            s = Regex.Replace(s, @"@@IDENTITY", "last_insert_rowid()", Options);

            // Catalog views; a three-part name reaches another catalog of the server.
            s = Regex.Replace(s, "(" + Part + @")\.INFORMATION_SCHEMA\.TABLES\b", c =>
            {
                string catalog = Unquote(c.Groups[1].Value);
                connection.Attach(catalog);
                return Tables("[" + catalog + "].");
            }, Options);
            s = Regex.Replace(s, @"\bINFORMATION_SCHEMA\.TABLES\b", Tables(string.Empty), Options);
            s = Regex.Replace(s, @"\bINFORMATION_SCHEMA\.CONSTRAINT_COLUMN_USAGE\b",
                "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, i.name COLLATE NOCASE AS COLUMN_NAME, l.name AS CONSTRAINT_NAME" +
                " FROM sqlite_master m JOIN pragma_index_list(m.name) l JOIN pragma_index_info(l.name) i WHERE m.type = 'table' AND l.\"unique\" = 1)", Options);
            s = Regex.Replace(s, @"\bsys\.tables\b",
                "(SELECT name AS object_id, name COLLATE NOCASE AS name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%')", Options);
            s = Regex.Replace(s, @"\bsys\.columns\b",
                "(SELECT m.name AS object_id, c.cid AS column_id, c.name COLLATE NOCASE AS name FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table')", Options);
            s = Regex.Replace(s, @"\bsys\.indexes\b",
                "(SELECT m.name AS object_id, l.name AS index_id, l.name AS name FROM sqlite_master m JOIN pragma_index_list(m.name) l WHERE m.type = 'table')", Options);
            s = Regex.Replace(s, @"\bsys\.index_columns\b",
                "(SELECT m.name AS object_id, l.name AS index_id, i.cid AS column_id FROM sqlite_master m JOIN pragma_index_list(m.name) l JOIN pragma_index_info(l.name) i WHERE m.type = 'table')", Options);
            s = Regex.Replace(s, @"\bsys\.databases\b", c =>
                "(SELECT 'master' COLLATE NOCASE AS name" + string.Concat(Catalogs().Select(n => " UNION ALL SELECT '" + n.Replace("'", "''") + "'")) + ")", Options);
            s = Regex.Replace(s, @"\bOBJECT_ID\s*\(\s*'([^']*)'(?:\s*,\s*'\w+')?\s*\)",
                c => "(SELECT name FROM sqlite_master WHERE type = 'table' AND name = '" + TableName(c.Groups[1].Value).Replace("'", "''") + "' COLLATE NOCASE)", Options);

            // CONVERT(nvarchar[(n|max)], x): nvarchar without a length is nvarchar(30).
            s = Regex.Replace(s, @"\bCONVERT\s*\(\s*n?varchar\s*(?:\(\s*(\d+|max)\s*\))?\s*,", c =>
                "TSQL_NVARCHAR(" + (c.Groups[1].Value.Length == 0 ? "30" : c.Groups[1].Value.ToLowerInvariant() == "max" ? "-1" : c.Groups[1].Value) + ",", Options);
            s = CompareWithoutCase(s, "DecryptByPassPhrase");

            s = Regex.Replace(s, @"'%'\s*\+\s*", "'%' || ");
            s = Regex.Replace(s, @"\s*\+\s*'%'", " || '%'");

            return Regex.Replace(s, @"\s+OFFSET\s+(\d+)\s+ROWS?(?:\s+FETCH\s+(?:NEXT|FIRST)\s+(\d+)\s+ROWS?\s+ONLY)?\s*$",
                c => " LIMIT " + (c.Groups[2].Success ? c.Groups[2].Value : "-1") + " OFFSET " + c.Groups[1].Value, Options);
        }

        private static string Tables(string schema)
        {
            return "(SELECT name COLLATE NOCASE AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM " + schema +
                   "sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%')";
        }

        /// <summary>
        /// The function's result is compared as the server compares text it converts implicitly:
        /// in the default collation, without case.
        /// </summary>
        private static string CompareWithoutCase(string s, string function)
        {
            var result = new StringBuilder();
            int start = 0;
            foreach (Match call in Regex.Matches(s, @"\b" + function + @"\s*\(", Options))
            {
                if (call.Index < start) continue;
                int depth = 0, end = call.Index + call.Length - 1;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && --depth == 0) break;
                }
                if (end >= s.Length) break;
                result.Append(s, start, call.Index - start).Append('(').Append(s, call.Index, end + 1 - call.Index).Append(" COLLATE NOCASE)");
                start = end + 1;
            }
            return result.Append(s.Substring(start)).ToString();
        }

        /// <summary>A table name without schema and brackets: [dbo].[Table09] gives Table09.</summary>
        private static string TableName(string name)
        {
            name = Regex.Replace(name.Trim(), @"^(\[dbo\]|dbo)\.", string.Empty, Options);
            return Unquote(name);
        }

        private static string Unquote(string name)
        {
            return name.Trim().Trim('[', ']');
        }
    }
}
