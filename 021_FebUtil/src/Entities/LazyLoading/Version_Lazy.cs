/*
 * Wraps an IVersion, forwarding version, backup and register fields to the base class's Entity and
 * delegating both comparison methods to it. Ordering two wrappers therefore depends entirely on
 * Entity's comparison logic.
 */
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.Helpers;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class Version_Lazy : LazyWithId_Base<Version, IVersion>, IVersion
    {
        public Version_Lazy(IVersion entity) : base(entity) { }


        public Version_Lazy(int id, Func<int, IVersion> getEntity) : base(id, getEntity) { }


        public String VersionString { get => Entity.VersionString; set => Entity.VersionString = value; }
        public DateTime VersionDate { get => Entity.VersionDate; set => Entity.VersionDate = value; }

        public String OriginalPath { get => Entity.OriginalPath; set => Entity.OriginalPath = value; }

        public String BackupPath { get => Entity.BackupPath; set => Entity.BackupPath = value; }
        public DateTime BackupDate { get => Entity.BackupDate; set => Entity.BackupDate = value; }
        public Int32 BackupTimePeriod { get => Entity.BackupTimePeriod; set => Entity.BackupTimePeriod = value; }

        public String RegisterVersionTorletra { get => Entity.RegisterVersionTorletra; set => Entity.RegisterVersionTorletra = value; }
        public DateTime RegisterDateTorletra { get => Entity.RegisterDateTorletra; set => Entity.RegisterDateTorletra = value; }


        /// <summary>
        /// Read-only: the getter forwards, and there is no setter.
        /// </summary>
        public ComparableVersionString ComparableVersionString => Entity.ComparableVersionString;

        public int CompareTo(Object obj) => Entity.CompareTo(obj);
        /// <summary>
        /// The cast selects the IComparable&lt;IVersion&gt; implementation on Entity rather than
        /// CompareTo(Object). If Entity's runtime type lacks that interface, the cast throws
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(IVersion other) => ((IComparable<IVersion>)Entity).CompareTo(other);
    }
}
