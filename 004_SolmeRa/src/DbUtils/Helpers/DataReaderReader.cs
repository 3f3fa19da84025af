/*
 * Reads one column of the current row of an IDataReader as a typed value. Every read goes through
 * GetObject(reader, index), which turns DBNull into null. The typed reads then convert that value
 * with Convert and the invariant culture. The name overloads only look the column up with
 * GetOrdinal and pass the index on. The non-nullable reads are built on the nullable ones and
 * replace null with a fixed default.
 */
using System;
using System.Data;
using System.Globalization;

namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// Typed reads from a data reader, by column name or index. A NULL column gives the type's
    /// default (0, false, null, DateTime.MinValue); the Nullable reads give null. The numeric reads
    /// convert whatever the provider hands back (Int64 for an integer column, Double for a real).
    /// Each method is also an extension, so reader.GetInt("ID") and DataReaderReader.GetInt(reader,
    /// "ID") are the same call.
    /// </summary>
    public static class DataReaderReader
    {
        public static object GetObject(this IDataReader reader, string column)
        {
            // GetOrdinal throws for a name the reader does not have, so a misspelt column fails
            // here and is never read as NULL.
            return GetObject(reader, reader.GetOrdinal(column));
        }

        public static object GetObject(this IDataReader reader, int index)
        {
            var value = reader.GetValue(index);
            // Every other read depends on this comparison: after it, null is the only sign of a
            // NULL column.
            return value == DBNull.Value ? null : value;
        }

        public static string GetString(this IDataReader reader, string column)
        {
            return GetString(reader, reader.GetOrdinal(column));
        }

        public static string GetString(IDataReader reader, int index)
        {
            var value = GetObject(reader, index);
            // The invariant culture keeps numbers and dates in one format whatever the thread
            // culture is, so a Double 1.5 becomes "1.5" and never "1,5".
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static int GetInt(this IDataReader reader, string column)
        {
            return GetNullableInt(reader, column) ?? 0;
        }

        public static int GetInt(this IDataReader reader, int index)
        {
            return GetNullableInt(reader, index) ?? 0;
        }

        public static int? GetNullableInt(this IDataReader reader, string column)
        {
            return GetNullableInt(reader, reader.GetOrdinal(column));
        }

        public static int? GetNullableInt(this IDataReader reader, int index)
        {
            var value = GetObject(reader, index);
            // Convert.ToInt32 rounds a fractional value to the nearest even integer (2.5 gives 2,
            // 3.5 gives 4) and throws OverflowException for an Int64 outside the int range.
            return value == null ? (int?)null : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static short GetInt16(this IDataReader reader, string column)
        {
            return GetInt16(reader, reader.GetOrdinal(column));
        }

        public static short GetInt16(IDataReader reader, int index)
        {
            var value = GetObject(reader, index);
            // The (short) cast on 0 gives both branches one type; a value outside -32768..32767
            // throws OverflowException.
            return value == null ? (short)0 : Convert.ToInt16(value, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(this IDataReader reader, string column)
        {
            return GetNullableFloat(reader, column) ?? 0f;
        }

        public static float GetFloat(IDataReader reader, int index)
        {
            return GetNullableFloat(reader, index) ?? 0f;
        }

        public static float? GetNullableFloat(this IDataReader reader, string column)
        {
            return GetNullableFloat(reader, reader.GetOrdinal(column));
        }

        public static float? GetNullableFloat(this IDataReader reader, int index)
        {
            var value = GetObject(reader, index);
            return value == null ? (float?)null : Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        public static bool GetBool(this IDataReader reader, string column)
        {
            return GetBool(reader, reader.GetOrdinal(column));
        }

        public static bool GetBool(this IDataReader reader, int index)
        {
            var value = GetObject(reader, index);
            // The && stops before Convert when the column is NULL, so NULL reads as false; a
            // numeric value reads as true when it is non-zero.
            return value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public static DateTime GetDateTime(this IDataReader reader, string column)
        {
            // DateTime.MinValue stands for NULL here, so a caller cannot tell a NULL from a stored
            // minimum date; use GetNullableDateTime when that matters.
            return GetNullableDateTime(reader, column) ?? DateTime.MinValue;
        }

        public static DateTime GetDateTime(IDataReader reader, int index)
        {
            return GetNullableDateTime(reader, index) ?? DateTime.MinValue;
        }

        public static DateTime? GetNullableDateTime(this IDataReader reader, string column)
        {
            return GetNullableDateTime(reader, reader.GetOrdinal(column));
        }

        public static DateTime? GetNullableDateTime(this IDataReader reader, int index)
        {
            var value = GetObject(reader, index);
            return value == null ? (DateTime?)null : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        public static byte[] GetBytes(this IDataReader reader, string column)
        {
            // The as cast gives null both for a NULL column and for a value that is not a byte
            // array, so a null result does not prove the column is NULL.
            return GetObject(reader, reader.GetOrdinal(column)) as byte[];
        }
    }
}
