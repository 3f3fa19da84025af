using System.Collections.Generic;

namespace IxdeDex
{
    /// <summary>
    /// Lets a batch list be released after use (ConvertInstallationsFrm): its elements are dropped.
    /// </summary>
    internal static class ListExtensions
    {
        public static void Dispose<T>(this List<T> list)
        {
            list.Clear();
        }
    }
}
