/*
 * Names the sixteen fields of a contact person with explicit int values from ID at 0 to
 * SignatureBitmapType at 15, with no gaps, so each value equals the member's place in the list.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ContactPerson enums

    public enum FE_ContactPerson
    {
        ID = 0,
        AddressId = 1,
        Name = 2,
        JobTitle = 3,
        Department = 4,
        EmailAddress = 5,
        DirectPhone = 6,
        DirectFax = 7,
        MobilePhone = 8,
        LastModified = 9,
        UserLogin = 10,
        Guid = 11,
        DateOfBirth = 12,
        ClientAdministrator = 13,
        SignatureBitmap = 14,
        SignatureBitmapType = 15
    }
    
    #endregion FE_ContactPerson enums

}
