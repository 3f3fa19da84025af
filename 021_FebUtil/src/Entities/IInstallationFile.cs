using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for an installation file
    /// </summary>
    //===============================================================
    public interface IInstallationFile : IEntityWithId
    {
        //-----------------------------------------------------------
        /// <summary>
        /// Same as in FebdokInstallation.Id.
        /// </summary>
        //-----------------------------------------------------------
        Int32 InstallationId { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Same as in FebdokInstallation.Guid.
        /// </summary>
        //-----------------------------------------------------------
        String InstallationGuid { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Length of the blob (for performance only).
        /// </summary>
        //-----------------------------------------------------------
        Int32 InstallationFileLength { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// The blob containing the binary XML-file.
        /// </summary>
        //-----------------------------------------------------------
        Byte[] InstallationFileBinary { set; get; }
    }
}
