/*
 * Carries an installation's file contents as a byte array, tied to the installation by numeric ID
 * and GUID string, with a length stored as its own property.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class InstallationFile : AEntityWithId, IInstallationFile
    {
        public InstallationFile()
        {
        }

        public Int32 InstallationId { get; set; }
        public String InstallationGuid { get; set; }
        public Int32 InstallationFileLength { get; set; }
        public Byte[] InstallationFileBinary { get; set; }
    }
}
