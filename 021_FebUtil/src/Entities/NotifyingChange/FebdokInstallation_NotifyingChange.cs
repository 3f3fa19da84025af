/*
 * Wraps an installation entity so that reads return the base class's Entity value, and writes
 * store into Entity and then call NotifyPropertyChanged with the property's name. Most setters
 * notify on every assignment. The two UsersList properties are the exception: they skip both the
 * store and the notification when the incoming value compares equal to the current one. No
 * property here is derived from another, so related values are kept consistent only by whoever
 * assigns them.
 */
using System;

using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Exposes IFebdokInstallation by delegating every member to the Entity supplied through
    /// NotifyingChange_Base, so the wrapper can be used wherever that interface is expected.
    /// </summary>
    public class FebdokInstallation_NotifyingChange : NotifyingChange_Base<FebdokInstallation, IFebdokInstallation>, IFebdokInstallation
    {
        /// <summary>
        /// This constructor adds nothing to the base's parameterless construction, so the base
        /// class decides what Entity holds afterwards.
        /// </summary>
        public FebdokInstallation_NotifyingChange()
        {
        }

        /// <summary>
        /// Passes the given entity to the base, after which every property in this class reads and
        /// writes through Entity.
        /// </summary>
        public FebdokInstallation_NotifyingChange(IFebdokInstallation entity) : base(entity)
        {
        }

        /// <summary>
        /// Plain setters here do no comparison. Assigning the same value twice, say Edition = 3 and
        /// then Edition = 3 again, notifies twice.
        /// </summary>
        public        int        ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged ("ID"); } }
        public        string     Name { get { return Entity.Name; } set { Entity.Name = value; NotifyPropertyChanged ("Name"); } }
        public        string     Number { get { return Entity.Number; } set { Entity.Number = value; NotifyPropertyChanged ("Number"); } }
        public        string     OrderNumber { get { return Entity.OrderNumber; } set { Entity.OrderNumber = value; NotifyPropertyChanged ("OrderNumber"); } }
        public        string     FileName { get { return Entity.FileName; } set { Entity.FileName = value; NotifyPropertyChanged ("FileName"); } }
        /// <summary>
        /// These three are int properties despite their names. Setting one stores the number and
        /// notifies only that name, with no lookup or check against anything else here.
        /// </summary>
        public        int        ClientAddress { get { return Entity.ClientAddress; } set { Entity.ClientAddress = value; NotifyPropertyChanged ("ClientAddress"); } }
        public        int        ClientContactPerson { get { return Entity.ClientContactPerson; } set { Entity.ClientContactPerson = value; NotifyPropertyChanged ("ClientContactPerson"); } }
        public        int        Address { get { return Entity.Address; } set { Entity.Address = value; NotifyPropertyChanged ("Address"); } }
        public        string     SystemEarthingArrangement { get { return Entity.SystemEarthingArrangement; } set { Entity.SystemEarthingArrangement = value; NotifyPropertyChanged ("SystemEarthingArrangement"); } }
        public        bool       StartAtTransformer { get { return Entity.StartAtTransformer; } set { Entity.StartAtTransformer = value; NotifyPropertyChanged ("StartAtTransformer"); } }
        public        float      SystemVoltage { get { return Entity.SystemVoltage; } set { Entity.SystemVoltage = value; NotifyPropertyChanged ("SystemVoltage"); } }
        /// <summary>
        /// CreationDate and LastModified are non-nullable, and neither is set automatically here.
        /// They change only when a caller assigns them.
        /// </summary>
        public        DateTime   CreationDate { get { return Entity.CreationDate; } set { Entity.CreationDate = value; NotifyPropertyChanged ("CreationDate"); } }
        public        DateTime   LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged ("LastModified"); } }
        /// <summary>
        /// These sent dates are nullable, so null can be assigned and is notified like any other
        /// value.
        /// </summary>
        public        DateTime?  SupplyApplicationFormSentDate { get { return Entity.SupplyApplicationFormSentDate; } set { Entity.SupplyApplicationFormSentDate = value; NotifyPropertyChanged ("SupplyApplicationFormSentDate"); } }
        public        DateTime?  DeclarationOfConformanceSentDate { get { return Entity.DeclarationOfConformanceSentDate; } set { Entity.DeclarationOfConformanceSentDate = value; NotifyPropertyChanged ("DeclarationOfConformanceSentDate"); } }
        public        string     MainUser { get { return Entity.MainUser; } set { Entity.MainUser = value; NotifyPropertyChanged ("MainUser"); } }
        public        UsersList  ModifyingUsersList { get { return Entity.ModifyingUsersList; }
                                                        set
                                                        {
                                                            // With == on UsersList this is reference equality
                                                            // unless the type overloads the operator. Assigning
                                                            // the same list instance again returns early with no
                                                            // notification. A different instance with identical
                                                            // contents is still stored and notified.
                                                            if (Entity.ModifyingUsersList == value)
                                                                return;

                                                            Entity.ModifyingUsersList = value;
                                                            NotifyPropertyChanged ("ModifyingUsersList");
                                                        }
        }

        public        UsersList  ReadingUsersList { get { return Entity.ReadingUsersList; }
                                                        set
                                                        {
                                                            // Same guard as ModifyingUsersList, so assigning the
                                                            // reading list's current instance again is silent.
                                                            if (Entity.ReadingUsersList == value)
                                                                return;

                                                            Entity.ReadingUsersList = value;
                                                            NotifyPropertyChanged ("ReadingUsersList");
                                                        }
        }

        public        string    History { get { return Entity.History; } set { Entity.History = value; NotifyPropertyChanged ("History"); } }
        public        int       Edition { get { return Entity.Edition; } set { Entity.Edition = value; NotifyPropertyChanged ("Edition"); } }
        public        string    DesignBasis { get { return Entity.DesignBasis; } set { Entity.DesignBasis = value; NotifyPropertyChanged ("DesignBasis"); } }
        public        string     OpenedByUser { get { return Entity.OpenedByUser; } set { Entity.OpenedByUser = value; NotifyPropertyChanged ("OpenedByUser"); } }
        public        string     Guid { get { return Entity.Guid; } set { Entity.Guid = value; NotifyPropertyChanged ("Guid"); } }
        /// <summary>
        /// This setter is written out in full but behaves like the one-line setters. It has no
        /// equality check, so every assignment notifies.
        /// </summary>
        public        bool       InstallationFileAsBlob {   get { return Entity.InstallationFileAsBlob;  }
                                                            set
                                                            {
                                                                Entity.InstallationFileAsBlob = value;
                                                                NotifyPropertyChanged ("InstallationFileAsBlob");
                                                            }
        }

        /// <summary>
        /// CheckedOutBy and CheckedOutDate are separate setters, each raising its own notification,
        /// so clearing one does not clear the other.
        /// </summary>
        public        string      CheckedOutBy { get { return Entity.CheckedOutBy; } set { Entity.CheckedOutBy = value; NotifyPropertyChanged ("CheckedOutBy"); } }
        public        DateTime?   CheckedOutDate { get { return Entity.CheckedOutDate; } set { Entity.CheckedOutDate = value; NotifyPropertyChanged ("CheckedOutDate"); } }
        public        int         ProjectId { get { return Entity.ProjectId; } set { Entity.ProjectId = value; NotifyPropertyChanged ("ProjectId"); } }
        public        string      ProjectName { get { return Entity.ProjectName; } set { Entity.ProjectName = value; NotifyPropertyChanged ("ProjectName"); } }

        public        string      LicenseNumber { get { return Entity.LicenseNumber; } set { Entity.LicenseNumber = value; NotifyPropertyChanged ("LicenseNumber"); } }
        public        string      LicenseDepartmentId { get { return Entity.LicenseDepartmentId; } set { Entity.LicenseDepartmentId = value; NotifyPropertyChanged ("LicenseDepartmentId"); } }

        /// <summary>
        /// InstallationLicenseOption is a bare int passed through without any range check.
        /// </summary>
        public        int         InstallationLicenseOption { get { return Entity.InstallationLicenseOption; } set { Entity.InstallationLicenseOption = value; NotifyPropertyChanged ("InstallationLicenseOption"); } }
        public        string      InstallationVersionSaved { get { return Entity.InstallationVersionSaved; } set { Entity.InstallationVersionSaved = value; NotifyPropertyChanged ("InstallationVersionSaved"); } }

    
        /// <summary>
        /// Although it is enum-typed, the value is still forwarded without checking, so any integer
        /// cast to NetworkDefinitionEnum is stored and notified.
        /// </summary>
        public        NetworkDefinitionEnum InstallationStart {   get { return Entity.InstallationStart;   }
                                                                  set
                                                                    {
                                                                        Entity.InstallationStart = value;
                                                                        NotifyPropertyChanged ("InstallationStart");
                                                                    }
        }
    }
}
