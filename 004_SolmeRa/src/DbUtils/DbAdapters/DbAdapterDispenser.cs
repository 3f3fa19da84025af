using System;

namespace SolmeRa.DbUtils.DbAdapters
{
    /// <summary>
    /// Picks the adapter for a connection string: an OLE DB string (it names a Provider, i.e. an
    /// Access file) gives the OleDbAdapter, anything else is a SQL Server string.
    /// </summary>
    public static class DbAdapterDispenser
    {
        public static IDbAdapter GetAdapter(string connectionString, bool encryptDb)
        {
            if (connectionString.IndexOf("Provider=", StringComparison.OrdinalIgnoreCase) >= 0)
                return new OleDbAdapter(connectionString);
            return new SqlEncryptedDbAdapter(connectionString, encryptDb);
        }
    }
}
