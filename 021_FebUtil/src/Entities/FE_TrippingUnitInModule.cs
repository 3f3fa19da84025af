/*
 * Names the 15 fields of a tripping unit in a module with values 0 to 14. The ArtNo members at 3
 * to 8 and the EanNo members at 9 to 14 use the same pole order, so EanNo is ArtNo plus 6, for
 * example ArtNo2p 4 and EanNo2p 10.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_TrippingUnitInModule enums

    public enum FE_TrippingUnitInModule
    {
        ID = 0,
        TrippingUnitID = 1,
        ModuleIn = 2,
        ArtNo1p = 3,
        ArtNo2p = 4,
        ArtNo3p = 5,
        ArtNo4p = 6,
        ArtNo1pN = 7,
        ArtNo3pN = 8,
        EanNo1p = 9,
        EanNo2p = 10,
        EanNo3p = 11,
        EanNo4p = 12,
        EanNo1pN = 13,
        EanNo3pN = 14
    }
    
    #endregion FE_TrippingUnitInModule enums

}
