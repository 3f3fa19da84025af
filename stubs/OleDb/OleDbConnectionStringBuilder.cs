// Stand-in for System.Data.OleDb.OleDbConnectionStringBuilder (connection strings of the Microsoft
// Access database engine): the keys Provider and Data Source over the framework's parser.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder()
        {
        }

        public OleDbConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource
        {
            get { return ContainsKey("Data Source") ? (string)this["Data Source"] : string.Empty; }
            set { this["Data Source"] = value; }
        }

        public string Provider
        {
            get { return ContainsKey("Provider") ? (string)this["Provider"] : string.Empty; }
            set { this["Provider"] = value; }
        }
    }
}
