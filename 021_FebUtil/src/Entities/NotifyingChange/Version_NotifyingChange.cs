/*
 * Wraps an IVersion entity so that each settable property is written to the wrapped Entity and
 * then reported through NotifyPropertyChanged under its name. ComparableVersionString is read-only
 * and is not announced by this class. Both CompareTo overloads hand the comparison to the entity,
 * so ordering versions through the wrapper gives the same results as ordering the entities.
 */
using System;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.Helpers;

namespace FebUtil.Entities.NotifyingChange
{
    public class Version_NotifyingChange : NotifyingChange_Base<Version, IVersion>, IVersion
    {
        public Version_NotifyingChange()
        {
        }

        /// <summary>
        /// Passes the entity to the base constructor with no null check here.
        /// </summary>
        public Version_NotifyingChange(IVersion entity) : base(entity)
        {
        }

        #region Get set for properties

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public string VersionString
        {
            get { return Entity.VersionString; }
            set
            {
                Entity.VersionString = value;
                NotifyPropertyChanged("VersionString");
            }
        }

        public DateTime VersionDate
        {
            get { return Entity.VersionDate; }
            set
            {
                Entity.VersionDate = value;
                NotifyPropertyChanged("VersionDate");
            }
        }

        public string OriginalPath
        {
            get { return Entity.OriginalPath; }
            set
            {
                Entity.OriginalPath = value;
                NotifyPropertyChanged("OriginalPath");
            }
        }

        public string BackupPath
        {
            get { return Entity.BackupPath; }
            set
            {
                Entity.BackupPath = value;
                NotifyPropertyChanged("BackupPath");
            }
        }

        public DateTime BackupDate
        {
            get { return Entity.BackupDate; }
            set
            {
                Entity.BackupDate = value;
                NotifyPropertyChanged("BackupDate");
            }
        }

        public int BackupTimePeriod
        {
            get { return Entity.BackupTimePeriod; }
            set
            {
                Entity.BackupTimePeriod = value;
                NotifyPropertyChanged("BackupTimePeriod");
            }
        }

        public string RegisterVersionTorletra
        {
            get { return Entity.RegisterVersionTorletra; }
            set
            {
                Entity.RegisterVersionTorletra = value;
                NotifyPropertyChanged("RegisterVersionTorletra");
            }
        }

        public DateTime RegisterDateTorletra
        {
            get { return Entity.RegisterDateTorletra; }
            set
            {
                Entity.RegisterDateTorletra = value;
                NotifyPropertyChanged("RegisterDateTorletra");
            }
        }
        #endregion
        /// <summary>
        /// This has no setter, so the wrapper never announces it. A view showing it is not told by
        /// this class when VersionString is set, even if the value comes from that string.
        /// </summary>
        public ComparableVersionString ComparableVersionString
        {
            get { return Entity.ComparableVersionString; }
        }

        /// <summary>
        /// Returns the entity's result for any object, including null, without checking its type
        /// here.
        /// </summary>
        public int CompareTo(object obj)
        {
            return Entity.CompareTo(obj);
        }

        public int CompareTo(IVersion other)
        {
            // The cast selects the entity's generic IComparable<IVersion> CompareTo rather than
            // the object overload. If the entity object does not implement that interface, the
            // cast throws InvalidCastException.
            return ((IComparable<IVersion>)Entity).CompareTo(other);
        }
    }
}
