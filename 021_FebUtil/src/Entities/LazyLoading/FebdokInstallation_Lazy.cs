/*
 * Exposes an installation record through IFebdokInstallation by forwarding every property read and
 * write to the Entity held by the LazyWithId_Base base class. The two constructors either wrap an
 * existing object or keep an id together with a function that returns the entity for that id. No
 * property here caches, converts or validates a value, so the results for null strings, null lists
 * or out-of-range numbers are whatever Entity gives.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Because it implements IFebdokInstallation itself, the wrapper can stand in for the full
    /// entity anywhere the interface is accepted.
    /// </summary>
    public class FebdokInstallation_Lazy : LazyWithId_Base<FebdokInstallation, IFebdokInstallation>, IFebdokInstallation
    {
        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the entity.
        /// </summary>
        /// <param name="entity">A FebdokInstallation</param>
        public FebdokInstallation_Lazy(IFebdokInstallation entity) : base(entity) { }

        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the entity.
        /// </summary>
        /// <param name="id">The the id that identifies the entity</param>
        /// <param name="getEntity">A function that gets the entity by the id</param>
        public FebdokInstallation_Lazy(int id, Func<int, IFebdokInstallation> getEntity) : base(id, getEntity) { }

        public string Name { get { return Entity.Name; } set { Entity.Name = value; } }

        public string Number { get { return Entity.Number; } set { Entity.Number = value; } }

        public string OrderNumber { get { return Entity.OrderNumber; } set { Entity.OrderNumber = value; } }

        public string FileName { get { return Entity.FileName; } set { Entity.FileName = value; } }

        /// <summary>
        /// ClientAddress, ClientContactPerson and Address are plain int values here, not objects.
        /// This class performs no lookup of the records they refer to.
        /// </summary>
        public int ClientAddress { get { return Entity.ClientAddress; } set { Entity.ClientAddress = value; } }

        public int ClientContactPerson { get { return Entity.ClientContactPerson; } set { Entity.ClientContactPerson = value; } }

        public int Address { get { return Entity.Address; } set { Entity.Address = value; } }

        public string SystemEarthingArrangement { get { return Entity.SystemEarthingArrangement; } set { Entity.SystemEarthingArrangement = value; } }

        public bool StartAtTransformer { get { return Entity.StartAtTransformer; } set { Entity.StartAtTransformer = value; } }

        public float SystemVoltage { get { return Entity.SystemVoltage; } set { Entity.SystemVoltage = value; } }

        public DateTime CreationDate { get { return Entity.CreationDate; } set { Entity.CreationDate = value; } }

        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        /// <summary>
        /// Unlike CreationDate and LastModified, the two sent dates are DateTime? and can hold
        /// null.
        /// </summary>
        public DateTime? SupplyApplicationFormSentDate { get { return Entity.SupplyApplicationFormSentDate; } set { Entity.SupplyApplicationFormSentDate = value; } }

        public DateTime? DeclarationOfConformanceSentDate { get { return Entity.DeclarationOfConformanceSentDate; } set { Entity.DeclarationOfConformanceSentDate = value; } }

        public string MainUser { get { return Entity.MainUser; } set { Entity.MainUser = value; } }

        /// <summary>
        /// ModifyingUsersList and ReadingUsersList return exactly what Entity holds. Changes made
        /// through the returned value act on that same value, with no extra step in this wrapper.
        /// </summary>
        public UsersList ModifyingUsersList { get { return Entity.ModifyingUsersList; } set { Entity.ModifyingUsersList = value; } }

        public UsersList ReadingUsersList { get { return Entity.ReadingUsersList; } set { Entity.ReadingUsersList = value; } }

        public string History { get { return Entity.History; } set { Entity.History = value; } }

        public int Edition { get { return Entity.Edition; } set { Entity.Edition = value; } }

        public string DesignBasis { get { return Entity.DesignBasis; } set { Entity.DesignBasis = value; } }

        public string OpenedByUser { get { return Entity.OpenedByUser; } set { Entity.OpenedByUser = value; } }

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }

        public bool InstallationFileAsBlob { get { return Entity.InstallationFileAsBlob; } set { Entity.InstallationFileAsBlob = value; } }

        /// <summary>
        /// CheckedOutBy and CheckedOutDate are separate pass-through properties. The wrapper does
        /// not keep them in step, so a caller changing the check-out state has to set both.
        /// </summary>
        public string CheckedOutBy { get { return Entity.CheckedOutBy; } set { Entity.CheckedOutBy = value; } }

        public DateTime? CheckedOutDate { get { return Entity.CheckedOutDate; } set { Entity.CheckedOutDate = value; } }

        /// <summary>
        /// ProjectId and ProjectName are stored independently. Setting one does not update the
        /// other.
        /// </summary>
        public int ProjectId { get { return Entity.ProjectId; } set { Entity.ProjectId = value; } }

        public string ProjectName { get { return Entity.ProjectName; } set { Entity.ProjectName = value; } }

        public string LicenseNumber { get { return Entity.LicenseNumber; } set { Entity.LicenseNumber = value; } }

        public string LicenseDepartmentId { get { return Entity.LicenseDepartmentId; } set { Entity.LicenseDepartmentId = value; } }

        public int InstallationLicenseOption { get { return Entity.InstallationLicenseOption; } set { Entity.InstallationLicenseOption = value; } }

        public string InstallationVersionSaved { get { return Entity.InstallationVersionSaved; } set { Entity.InstallationVersionSaved = value; } }

        /// <summary>
        /// InstallationStart passes a NetworkDefinitionEnum value through unchanged. No check is
        /// made that it is a defined member of the enum.
        /// </summary>
        public NetworkDefinitionEnum InstallationStart { get { return Entity.InstallationStart; } set { Entity.InstallationStart = value; } }
    }
}
