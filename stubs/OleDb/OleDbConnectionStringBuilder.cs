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

        /// <summary>
        /// As with the engine's providers, a provider property (Jet OLEDB:...) the string does not
        /// set reads as its default, empty; other unknown keywords are refused.
        /// </summary>
        public override object this[string keyword]
        {
            get { return !ContainsKey(keyword) && keyword.StartsWith("Jet OLEDB:", StringComparison.OrdinalIgnoreCase) ? string.Empty : base[keyword]; }
            set { base[keyword] = value; }
        }

        public string Provider
        {
            get { return ContainsKey("Provider") ? (string)this["Provider"] : string.Empty; }
            set { this["Provider"] = value; }
        }
    }
}
