using System;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.Helpers;

namespace FebUtil.Entities
{
    /// <summary>
    /// A version record, ordered through CompareTo so that lists of versions can be sorted.
    /// </summary>
    public interface IVersion : IEntityWithId, IComparable, IComparable<IVersion>
        // IComparable leder efter en CompareTo, används i List-sammanhang
    {
        string VersionString { get; set; }
        DateTime VersionDate { get; set; }
        string OriginalPath { get; set; }
        string BackupPath { get; set; }
        DateTime BackupDate { get; set; }
        /// <summary>
        /// The interval between backups, counted from BackupDate.
        /// </summary>
        int BackupTimePeriod { get; set; }
        string RegisterVersionTorletra { get; set; }
        DateTime RegisterDateTorletra { get; set; }

        /// <summary>
        /// Wraps VersionString so that versions compare part by part, not as plain text.
        /// </summary>
        ComparableVersionString ComparableVersionString { get;  } // Added to allow comparison of versions of type string
    }
}
