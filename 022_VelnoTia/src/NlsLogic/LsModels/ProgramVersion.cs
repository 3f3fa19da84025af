/*
 * ProgramVersion holds a version of two to four numeric parts, which it can parse from a dotted
 * string and format back into one. Versions are ordered part by part, and a missing third or
 * fourth part sorts before a present one. Equality and the hash code use the same four parts, so
 * instances work as sorted or hashed keys.
 */
using System;

namespace VelnoTia.NlsLogic.LsModels
{
    /// <summary>
    ///     Implements a program version which provides sorting
    /// </summary>
    public class ProgramVersion : IComparable<ProgramVersion>, IComparable
    {
        public ProgramVersion(string versionString)
        {
            // The string is parsed into the numeric parts, not stored. Reading VersionString later
            // rebuilds the text, so "10.1.5" reads back as "10.1.05".
            VersionString = versionString;
        }

        public ProgramVersion(int versionNumber_1, int versionNumber_2, int? versionNumber_3, int? versionNumber_4)
        {
            this.VersionNumber_1 = versionNumber_1;
            this.VersionNumber_2 = versionNumber_2;
            this.VersionNumber_3 = versionNumber_3;
            this.VersionNumber_4 = versionNumber_4;
        }

        #region Properties

        public int VersionNumber_1 { get; set; }

        public int VersionNumber_2 { get; set; }

        public int? VersionNumber_3 { get; set; }

        public int? VersionNumber_4 { get; set; }

        public string VersionString
        {
            get
            {
                var result = string.Format("{0}.{1}", VersionNumber_1, VersionNumber_2);

                if (!VersionNumber_3.HasValue) return result;

                result = String.Format("{0}.{1:00}", result, VersionNumber_3);

                if (!VersionNumber_4.HasValue) return result;

                result = String.Format("{0}.{1:00}", result, VersionNumber_4);

                return result;
            }

            set
            {
                // Split string and fill in the version numbers
                ConvertStringToVersion(value);
            }
        }

        #endregion

        /// <summary>
        ///     Convert program version string in format such as "10.1.1.1" to version numbers
        /// </summary>
        /// <param name="versionString">version string in format such as "10.1.1.1"</param>
        protected void ConvertStringToVersion(string versionString)
        {
            // Default
            VersionNumber_1 = 0;
            // The third and fourth parts are only cleared once Split has succeeded, inside the try
            // block below.
            VersionNumber_2 = 0;

            // Any exception is swallowed, so parts parsed before a bad one are kept. For "10.x",
            // part one becomes 10, part two stays 0, parts three and four stay null, and the
            // result is 10.0.
            try
            {
                // Split string and fill in the version numbers
                var strArray = versionString.Split('.');
                VersionNumber_1 = Convert.ToInt32(strArray[0]);
                VersionNumber_2 = 0;
                VersionNumber_3 = null;
                VersionNumber_4 = null;

                // A single part such as "7" yields 7.0 with no third or fourth part.
                if (strArray.Length == 1)
                    return;

                VersionNumber_2 = Convert.ToInt32(strArray[1]);

                if (strArray.Length > 2)
                    VersionNumber_3 = Convert.ToInt32(strArray[2]);

                // Any parts after the fourth are ignored.
                if (strArray.Length > 3)
                    VersionNumber_4 = Convert.ToInt32(strArray[3]);
            }
            catch
            {
            }
        }

        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;

            if (ReferenceEquals(this, obj))
                return 0;

            try
            {
                // An object of another type fails the cast, and the catch returns 1, so it counts
                // as smaller than this version.
                var other = (ProgramVersion) obj;
                return CompareTo(other);
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public int CompareTo(ProgramVersion other)
        {
            // The other version must not be null, because its parts are read without a check.
            var result = VersionNumber_1.CompareTo(other.VersionNumber_1);

            if (result != 0)
                return result;

            result = VersionNumber_2.CompareTo(other.VersionNumber_2);

            if (result != 0) return result;

            if (!VersionNumber_3.HasValue && !other.VersionNumber_3.HasValue)
                return 0;

            if (!VersionNumber_3.HasValue)
                return -1;

            if (!other.VersionNumber_3.HasValue)
                return 1;

            result = VersionNumber_3.Value.CompareTo(other.VersionNumber_3.Value);

            if (result != 0) return result;

            if (!VersionNumber_4.HasValue && !other.VersionNumber_4.HasValue)
                return 0;

            if (!VersionNumber_4.HasValue)
                return -1;

            if (!other.VersionNumber_4.HasValue)
                return 1;

            result = VersionNumber_4.Value.CompareTo(other.VersionNumber_4.Value);

            return result;
        }

        public static bool operator <(ProgramVersion a, ProgramVersion b)
        {
            // The ordering operators call CompareTo on a, so a must not be null. Only == and !=
            // handle null operands.
            return a.CompareTo(b) < 0;
        }

        public static bool operator >(ProgramVersion a, ProgramVersion b)
        {
            return a.CompareTo(b) > 0;
        }

        public static bool operator ==(ProgramVersion a, ProgramVersion b)
        {
            if (ReferenceEquals(a, null)) return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(ProgramVersion a, ProgramVersion b)
        {
            return !(a == b);
        }

        public static bool operator <=(ProgramVersion a, ProgramVersion b)
        {
            return a.CompareTo(b) <= 0;
        }

        public static bool operator >=(ProgramVersion a, ProgramVersion b)
        {
            return a.CompareTo(b) >= 0;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means a subclass instance never equals a ProgramVersion through
            // this overload.
            return obj.GetType() == typeof (ProgramVersion) && Equals((ProgramVersion) obj);
        }

        public bool Equals(ProgramVersion obj)
        {
            if (ReferenceEquals(obj, null))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Nullable Equals treats two nulls as equal and null as unequal to any value, so 10.1
            // does not equal 10.1.0.
            return obj.VersionNumber_1 == VersionNumber_1 &&
                   obj.VersionNumber_2 == VersionNumber_2 &&
                   obj.VersionNumber_3.Equals(VersionNumber_3) &&
                   obj.VersionNumber_4.Equals(VersionNumber_4);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each part is mixed in with a multiply by 397, which wraps around in the
                // unchecked block. A missing part hashes like 0, so 10.1 and 10.1.0 share a hash
                // code while not being equal.
                var result = VersionNumber_1;
                result = (result*397) ^ VersionNumber_2;
                result = (result*397) ^ (VersionNumber_3.HasValue ? VersionNumber_3.Value : 0);
                result = (result*397) ^ (VersionNumber_4.HasValue ? VersionNumber_4.Value : 0);

                return result;
            }
        }
    }
}
