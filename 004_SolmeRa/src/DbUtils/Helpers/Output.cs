using System;
using System.Diagnostics;

namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// The adapters' SQL log: each statement, with its parameters written in, goes to the debug
    /// output with a time stamp.
    /// </summary>
    public static class Output
    {
        public static void WithTimeStamp(string text)
        {
            Debug.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, text));
        }

        public static string ReplaceFirst(string text, string search, string replace)
        {
            int pos = text.IndexOf(search, StringComparison.Ordinal);
            return pos < 0 ? text : text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        public static string ReplaceAll(string text, string search, string replace)
        {
            return text.Replace(search, replace);
        }
    }
}
