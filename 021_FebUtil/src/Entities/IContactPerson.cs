/*
 * Declares the contract for a contact person record. It holds an integer address id, name and job
 * details, phone, fax and email strings, a login, a nullable birth date, a client-administrator
 * flag, and signature text with its type. The id, guid and last-modified contracts come from the
 * three base interfaces. Two copy methods and a read-only emptiness check complete it.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for ContactPerson.
    /// 
    /// Association table. Represents the relation between the Address and the ContactPerson.
    /// </summary>
    //===============================================================
    public interface IContactPerson : IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        int AddressId { get; set; }

        string Name { get; set; }

        string JobTitle { get; set; }

        string Department { get; set; }

        string EmailAddress { get; set; }

        string DirectPhone { get; set; }

        string DirectFax { get; set; }

        string MobilePhone { get; set; }

        string UserLogin { get; set; }

        Nullable<DateTime> DateOfBirth { get; set; }

        Boolean ClientAdministrator { get; set; }
         
        string SignatureBitmap { get; set; }
        
        string SignatureBitmapType { get; set; }
        
        IContactPerson CopyShallow();

        /// <summary>
        /// onlyOneLevel defaults to true, so a call with no argument requests the one-level copy.
        /// </summary>
        IContactPerson CopyDeep(bool onlyOneLevel = true);

        bool IsEmpty { get; }
    }
}
