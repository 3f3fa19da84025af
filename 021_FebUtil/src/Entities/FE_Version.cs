/*
 * Names the nine fields of a version record with values 0 to 8 and no gaps. Version, backup and
 * register members each sit together.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_Version enums

    public enum FE_Version
    {
        ID = 0,
        VersionString = 1,
        VersionDate = 2,
        OriginalPath = 3,
        BackupPath = 4,
        BackupDate = 5,
        BackupTimePeriod = 6,
        RegisterVersionTorletra = 7,
        RegisterDateTorletra = 8
    }
    
    #endregion FE_Version enums

}
