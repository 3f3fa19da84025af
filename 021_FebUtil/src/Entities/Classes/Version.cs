using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.Helpers;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Version : AEntityWithId, IVersion
    {
        public Version()
        {
        }

        public string VersionString { get; set; }
        public DateTime VersionDate { get; set; }
        public string OriginalPath { get; set; }
        public string BackupPath { get; set; }
        public DateTime BackupDate { get; set; }
        public int BackupTimePeriod { get; set; }
        public string RegisterVersionTorletra { get; set; }
        public DateTime RegisterDateTorletra { get; set; }

        /// <summary>
        /// VersionString as a value that compares part by part ("1.10" after "1.9").
        /// </summary>
        public ComparableVersionString ComparableVersionString
        {
            get { return new ComparableVersionString(VersionString); }
        }

        /// <summary>
        /// Versions (entities or their wrappers) compare by VersionString; anything else makes this
        /// version compare as smaller, as ComparableVersionString does.
        /// </summary>
        public int CompareTo(object obj)
        {
            IVersion other = obj as IVersion;
            if (other != null)
            {
                return CompareTo(other);
            }
            return -1;
        }

        public int CompareTo(IVersion other)
        {
            if (other == null)
            {
                return 1;
            }
            return ComparableVersionString.CompareTo(other.ComparableVersionString);
        }
    }
}
