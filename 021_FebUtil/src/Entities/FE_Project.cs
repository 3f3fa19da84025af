/*
 * Names the seven fields of a project with values 0 to 6, with PrevLevel and Root next to each
 * other at 4 and 5.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_Project enums

    public enum FE_Project
    {
        ID = 0,
        Guid = 1,
        Name = 2,
        LastModified = 3,
        PrevLevel = 4,
        Root = 5,
        LicenseDepartmentId = 6
    }
    
    #endregion FE_Project enums

}
