/*
 * Holds one contact person of an address, referenced by AddressId, with contact details, a login,
 * and a signature bitmap and its type stored as strings. IsEmpty reports whether the entry carries
 * any name or contact data, and the two copy methods return member-wise clones.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class ContactPerson : AEntityWithId, IContactPerson
    {
        public ContactPerson()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public int AddressId { get; set; }
        public string Name { get; set; }
        public string JobTitle { get; set; }
        public string Department { get; set; }
        public string EmailAddress { get; set; }
        public string DirectPhone { get; set; }
        public string DirectFax { get; set; }
        public string MobilePhone { get; set; }
        public string UserLogin { get; set; }
        public Nullable<DateTime> DateOfBirth { get; set; }
        public Boolean ClientAdministrator { get; set; }
        public string SignatureBitmap { get; set; }
        public string SignatureBitmapType { get; set; }

        /// <summary>
        /// True when neither a name nor a way to reach the person is filled in.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Only Name, EmailAddress, DirectPhone and MobilePhone are checked, so a person
                // with just a job title, department or fax still counts as empty. Example: Name "
                // ", EmailAddress null and both phones "" give true; filling in MobilePhone gives
                // false.
                return string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(EmailAddress)
                    && string.IsNullOrWhiteSpace(DirectPhone) && string.IsNullOrWhiteSpace(MobilePhone);
            }
        }

        public IContactPerson CopyShallow()
        {
            return (IContactPerson)MemberwiseClone();
        }

        /// <summary>
        /// onlyOneLevel is ignored, and the result is the same whatever is passed.
        /// </summary>
        public IContactPerson CopyDeep(bool onlyOneLevel = true)
        {
            // Only values and strings: a member-wise copy is already a deep one.
            return CopyShallow();
        }
    }
}
