// Stand-in for System.Data.SqlClient.SqlException (errors reported by Microsoft SQL Server), with the
// server's error number: 4060 a catalog that cannot be opened, 1801 a catalog that exists already,
// 911 an unknown catalog, 2627 a violated UNIQUE constraint, 102 other errors in a statement.
using System.Data.Common;

namespace System.Data.SqlClient
{
    internal sealed class SqlException : DbException
    {
        internal SqlException(string message, int number) : base(message)
        {
            Number = number;
        }

        public int Number { get; private set; }
    }
}
