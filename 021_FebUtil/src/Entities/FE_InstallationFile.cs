/*
 * Names the five fields of an installation file with values 0 to 4, with InstallationId at 1 and
 * InstallationGuid at 4 as two separate members.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_InstallationFile enums

    public enum FE_InstallationFile
    {
        ID = 0,
        InstallationId = 1,
        InstallationFileLength = 2,
        InstallationFileBinary = 3,
        InstallationGuid = 4
    }
    
    #endregion FE_InstallationFile enums

}
