// Stand-in for System.Data.OleDb.OleDbException (errors of the Microsoft Access database engine);
// SQLite errors of the Access stand-in are reported with the OLE DB error code of their kind.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal sealed class OleDbException : DbException
    {
        /// <summary>Unspecified error (a database that cannot be opened).</summary>
        internal const int E_FAIL = -2147467259;
        /// <summary>Errors in the command text (syntax, unknown table or column).</summary>
        internal const int DB_E_ERRORSINCOMMAND = -2147217900;
        /// <summary>A key or constraint was violated.</summary>
        internal const int DB_E_INTEGRITYVIOLATION = -2147217873;

        internal OleDbException(string message, int errorCode) : base(message, errorCode)
        {
        }
    }
}
