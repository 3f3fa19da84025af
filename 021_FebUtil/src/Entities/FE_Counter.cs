/*
 * Names four counter fields with values 0 to 3, ID first, with no gaps.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_Counter enums

    public enum FE_Counter
    {
        ID = 0,
        OrderCount = 1,
        OrderYear = 2,
        DepartmentCounter = 3
    }
    
    #endregion FE_Counter enums

}
