using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for FebdokInstallation.
    /// 
    /// The table fields contain copies of some XML elements
    /// located within the installation file located in the binary file store.
    /// The same data is not located in two places at the same time!
    /// </summary>
    //===============================================================
    public interface IFebdokInstallation : IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        //-----------------------------------------------------------
        /// <summary>
        /// Name of the installation.
        /// </summary>
        //-----------------------------------------------------------
        String Name { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Installation number given by the installer.
        /// </summary>
        //-----------------------------------------------------------
        String Number { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Order number given by the installer.
        /// </summary>
        //-----------------------------------------------------------
        String OrderNumber { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Full path and filename, but only if the installation is located in the filesystem.
        /// </summary>
        //-----------------------------------------------------------
        String FileName { get; set; }
        
        //-----------------------------------------------------------
        /// <summary>
        /// The address of the client, if any.
        /// </summary>
        /// <seealso cref="Address.Id"/>
        //-----------------------------------------------------------
        int ClientAddress { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The client contact person, if any.
        /// </summary>
        /// <seealso cref="ContactPerson.Id"/>
        //-----------------------------------------------------------
        int ClientContactPerson { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installation address, if any.
        /// </summary>
        /// <seealso cref="Address.Id"/>
        //-----------------------------------------------------------
        int Address { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The network earthing arrangement in the installation (TT, TN-C, TN-C-S, TN-S or IT).
        /// </summary>
        //-----------------------------------------------------------
        String SystemEarthingArrangement { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if network definition starts at the transformer, otherwise at the main distribution board.
        /// </summary>
        //-----------------------------------------------------------
        bool StartAtTransformer { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The network system voltage.
        /// </summary>
        //-----------------------------------------------------------
        float SystemVoltage { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The creation date.
        /// </summary>
        //-----------------------------------------------------------
        DateTime CreationDate { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Date the utility got a supply application.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> SupplyApplicationFormSentDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Date the client got declaration of conformance.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> DeclarationOfConformanceSentDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The owner of the installation file.
        /// </summary>
        //-----------------------------------------------------------
        String MainUser { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Users with permissions to modify this installation.
        /// </summary>
        //-----------------------------------------------------------
        UsersList ModifyingUsersList { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Users with permissions to read this installation.
        /// </summary>
        //-----------------------------------------------------------
        UsersList ReadingUsersList { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installation file history.
        /// </summary>
        //-----------------------------------------------------------
        String History { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The installation file edition.
        /// </summary>
        //-----------------------------------------------------------
        int Edition { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The basis for design.
        /// </summary>
        //-----------------------------------------------------------
        String DesignBasis { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The user how opened this installation for edit.
        /// </summary>
        //-----------------------------------------------------------
        String OpenedByUser { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// True if the installation file is stored as a BLOB in the database.
        /// </summary>
        //-----------------------------------------------------------
        bool InstallationFileAsBlob { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// If null, the installation file is not checked out. Otherwise it contains the checkout user.
        /// </summary>
        //-----------------------------------------------------------
        String CheckedOutBy { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// If CheckedOutBy is null then null else checkout date.
        /// </summary>
        //-----------------------------------------------------------
        Nullable<DateTime> CheckedOutDate { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Id to Project.
        /// </summary>
        //-----------------------------------------------------------
        int ProjectId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Name of project.
        /// </summary>
        //-----------------------------------------------------------
        string ProjectName { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Saved license number.
        /// </summary>
        //-----------------------------------------------------------
        string LicenseNumber { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Saved department number.
        /// </summary>
        //-----------------------------------------------------------
        string LicenseDepartmentId { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Saved installation license option.
        /// </summary>
        //-----------------------------------------------------------
        int InstallationLicenseOption { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Saved version.
        /// </summary>
        //-----------------------------------------------------------
        string InstallationVersionSaved { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Start of network definition in installation.
        /// </summary>
        //-----------------------------------------------------------
        NetworkDefinitionEnum InstallationStart { set; get; }
    }
}
