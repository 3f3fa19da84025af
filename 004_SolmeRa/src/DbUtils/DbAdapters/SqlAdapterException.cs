/*
 * Exception tagged with a SqlAdapterExceptionType; no message is passed, so the base default
 * applies.
 */
using System;

namespace SolmeRa.DbUtils.DbAdapters
{
    public class SqlAdapterException : Exception
    {
        public SqlAdapterExceptionType Type { get; set; }

        public SqlAdapterException(SqlAdapterExceptionType type)
        {
            Type = type;
        }
    }
}
