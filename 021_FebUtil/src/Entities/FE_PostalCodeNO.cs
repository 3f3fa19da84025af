/*
 * Names the six fields of a postal code entry with values 0 to 5, with Code at 1, and no gaps.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_PostalCodeNO enums

    public enum FE_PostalCodeNO
    {
        ID = 0,
        Code = 1,
        PostalCodeName = 2,
        MunicipalityCode = 3,
        MunicipalityName = 4,
        Category = 5
    }
    
    #endregion FE_PostalCodeNO enums

}
