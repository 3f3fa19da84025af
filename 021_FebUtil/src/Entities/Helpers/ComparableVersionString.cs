/*
 * Orders version strings numerically by splitting them into integer parts, and parses both strings
 * again on every comparison, equality check or hash. Parts are compared from left to right. When
 * one list is a prefix of the other, the shorter list sorts first. Equals, the operators and
 * hashing all go through CompareTo, so two values are equal only when their part lists are
 * identical.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FebUtil.Entities.Helpers
{
    public class ComparableVersionString : IComparable, IComparable<ComparableVersionString>
    {
        public ComparableVersionString(string versionString)
        {
            VersionString = versionString;
        }

        public string VersionString { get; private set; }


        #region IComparable members

        /// <summary>
        /// Any argument that is not a ComparableVersionString, including null, makes this instance
        /// report itself as smaller.
        /// </summary>
        public int CompareTo(object obj)
        {
            var comparableVersionString = obj as ComparableVersionString;
            if ((object)comparableVersionString != null)
            {
                return CompareTo(comparableVersionString);
            }
            return -1;
        }

        public int CompareTo(ComparableVersionString other)
        {
            var thisVersion = GetVersionNumbers(VersionString);
            var otherVersion = GetVersionNumbers(other.VersionString);
            // Only the shared prefix is compared, and the first part that differs decides the
            // result.
            for (int i = 0; i < Math.Min(thisVersion.Count, otherVersion.Count); i++)
            {
                var subVersionCompare = thisVersion[i].CompareTo(otherVersion[i]);
                if (subVersionCompare != 0)
                {
                    return subVersionCompare;
                }
            }
            // When the prefixes are equal, the part count decides, so "1.2" is less than "1.2.0"
            // and the two are not equal.
            return thisVersion.Count - otherVersion.Count;
        }
        #endregion

        private List<int> GetVersionNumbers(string versionString)
        {
            var versions = new List<int>();
            // The separators include uppercase V but not lowercase v; for example, "V1.2_beta"
            // splits into "1", "2" and "beta".
            var versionNumberStrings = versionString.Split(new char[]{'.',',',' ', 'V', '_'}, StringSplitOptions.RemoveEmptyEntries);
            foreach (var versionNumberString in versionNumberStrings)
            {
                int versionNumber;
                if (Int32.TryParse(versionNumberString, out versionNumber))
                {
                    versions.Add(versionNumber);
                }
                else
                {
                    // Non-numeric parts count as zero, so "V1.2_beta" becomes [1, 2, 0].
                    versions.Add(0);
                }
            }
            return versions;
        }

        public override int GetHashCode()
        {
            var versions = GetVersionNumbers(VersionString);
            // Only the first part feeds the hash, and equal values have identical part lists, so
            // they always hash the same.
            if (versions.Count > 0) { return versions[0]; }
            return 0;
        }
        public override bool Equals(object obj)
        {
            return (CompareTo(obj) == 0);
        }
        public static bool operator ==(ComparableVersionString a, ComparableVersionString b)
        {
            // Null operands are equal only to each other; the ordering operators below have no
            // such check.
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) { return ReferenceEquals(a, b); }
            return (a.CompareTo(b) == 0);
        }
        public static bool operator !=(ComparableVersionString a, ComparableVersionString b)
        {
            return !(a == b);
        }
        public static bool operator <(ComparableVersionString a, ComparableVersionString b)
        {
            return (a.CompareTo(b) < 0);
        }
        public static bool operator <=(ComparableVersionString a, ComparableVersionString b)
        {
            return (a.CompareTo(b) <= 0);
        }
        public static bool operator >(ComparableVersionString a, ComparableVersionString b)
        {
            return (a.CompareTo(b) > 0);
        }
        public static bool operator >=(ComparableVersionString a, ComparableVersionString b)
        {
            return (a.CompareTo(b) >= 0);
        }
    }
}
