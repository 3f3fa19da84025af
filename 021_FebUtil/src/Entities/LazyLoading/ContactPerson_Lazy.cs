/*
 * Wraps an IContactPerson. Its personal, contact and signature fields are forwarded to the Entity
 * supplied by LazyWithId_Base, and IsEmpty is read from that entity. The copy methods delegate
 * copying to the entity and wrap each result in a new wrapper. A wrapper is built either from a
 * ready entity or from an id plus a lookup function given to the base.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class ContactPerson_Lazy : LazyWithId_Base<ContactPerson, IContactPerson>,IContactPerson
    {
        public ContactPerson_Lazy(IContactPerson entity) : base(entity)
        {
        }

        /// <summary>
        /// Id-based form: both arguments pass unchanged to the base, which supplies Entity.
        /// </summary>
        public ContactPerson_Lazy
            (int id, Func<int, IContactPerson> getEntity) : base(id, getEntity)
            { }
        public int AddressId
        { get { return Entity.AddressId; } set { Entity.AddressId = value; } }


        public string Name
        { get { return Entity.Name; } set { Entity.Name = value; } }


        public string JobTitle
        { get { return Entity.JobTitle; } set { Entity.JobTitle = value; } }


        public string Department
        { get { return Entity.Department; } set { Entity.Department = value; } }


        public string EmailAddress
        { get { return Entity.EmailAddress; } set { Entity.EmailAddress = value; } }


        public string DirectPhone
        { get { return Entity.DirectPhone; } set { Entity.DirectPhone = value; } }


        public string DirectFax
        { get { return Entity.DirectFax; } set { Entity.DirectFax = value; } }


        public string MobilePhone
        { get { return Entity.MobilePhone; } set { Entity.MobilePhone = value; } }

        public DateTime LastModified
        { get { return Entity.LastModified; } set { Entity.LastModified = value; } }



        public string UserLogin
        { get { return Entity.UserLogin; } set { Entity.UserLogin = value; } }


        /// <summary>
        /// Held as a string, so no Guid format is enforced here.
        /// </summary>
        public string Guid
        { get { return Entity.Guid; } set { Entity.Guid = value; } }


        /// <summary>
        /// Nullable; null is passed to and from Entity unchanged.
        /// </summary>
        public DateTime? DateOfBirth
        { get { return Entity.DateOfBirth; } set { Entity.DateOfBirth = value; } }


        public bool ClientAdministrator
        { get { return Entity.ClientAdministrator; } set { Entity.ClientAdministrator = value; } }


        /// <summary>
        /// Stored as a string next to its SignatureBitmapType; no decoding or type check happens
        /// here.
        /// </summary>
        public string SignatureBitmap
        { get { return Entity.SignatureBitmap; } set { Entity.SignatureBitmap = value; } }


        public string SignatureBitmapType
        { get { return Entity.SignatureBitmapType; } set { Entity.SignatureBitmapType = value; } }

        /// <summary>
        /// Copies through the entity's own CopyShallow, then wraps the copy using the entity
        /// constructor rather than the id one.
        /// </summary>
        public IContactPerson CopyShallow()
        {
            return new ContactPerson_Lazy(Entity.CopyShallow());
        }

        /// <summary>
        /// Same pattern as CopyShallow. onlyOneLevel is passed on unchanged and is true when
        /// omitted; what the copy covers is decided by the entity's CopyDeep.
        /// </summary>
        public IContactPerson CopyDeep(bool onlyOneLevel = true)
        {
            return new ContactPerson_Lazy(Entity.CopyDeep(onlyOneLevel));
        }

        /// <summary>
        /// Get-only; the entity decides what counts as empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return Entity.IsEmpty;
            }
        }
    }
}
