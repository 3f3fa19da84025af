// Stand-in for System.Data.SqlClient.SqlConnectionStringBuilder (connection strings of Microsoft SQL
// Server): the keys the callers read and write, with the synonyms the server takes for them
// (Server, Database, UID, PWD, Trusted_Connection, ...), over the framework's parser.
using System.Data.Common;
using System.Linq;

namespace System.Data.SqlClient
{
    internal sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        private static readonly string[] DataSourceKeys = { "Data Source", "Server", "Address", "Addr", "Network Address" };
        private static readonly string[] InitialCatalogKeys = { "Initial Catalog", "Database" };
        private static readonly string[] UserIdKeys = { "User ID", "UID", "User" };
        private static readonly string[] IntegratedSecurityKeys = { "Integrated Security", "Trusted_Connection" };

        public SqlConnectionStringBuilder()
        {
        }

        public SqlConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource
        {
            get { return Get(DataSourceKeys); }
            set { Set(DataSourceKeys, value); }
        }

        public string InitialCatalog
        {
            get { return Get(InitialCatalogKeys); }
            set { Set(InitialCatalogKeys, value); }
        }

        public string UserID
        {
            get { return Get(UserIdKeys); }
            set { Set(UserIdKeys, value); }
        }

        public bool IntegratedSecurity
        {
            get
            {
                string value = Get(IntegratedSecurityKeys).Trim().ToLowerInvariant();
                return value == "true" || value == "yes" || value == "sspi";
            }
            set { Set(IntegratedSecurityKeys, value.ToString()); }
        }

        private string Get(string[] keys)
        {
            string key = keys.FirstOrDefault(ContainsKey);
            return key == null ? string.Empty : Convert.ToString(this[key]);
        }

        /// <summary>The value is kept under the key's first name; its synonyms are removed.</summary>
        private void Set(string[] keys, string value)
        {
            foreach (var key in keys) Remove(key);
            this[keys[0]] = value;
        }
    }
}
