/*
 * Manages the contact person table through the generic base manager. Unlike the check report
 * managers, it exposes the third write flag as an autoTimestamp argument, defaulting to true for
 * single rows and false for batches. Besides the positional filter searches and a GUID lookup, it
 * adds a find and a delete keyed by a login string; the two filter on different fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FebUtil.DbInterface.IManager;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using FebUtil.DbInterface;

using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class ContactPerson_Manager : ManagerBase<ContactPerson, IContactPerson, FE_ContactPerson>, IContactPerson_Manager
    { 
        public ContactPerson_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {}


        protected override MapperBase<ContactPerson, IContactPerson, FE_ContactPerson> CreateMapper()
        {
            return new ContactPerson_Mapper();
        }


        #region Search Methods

        /// <summary>
        /// The 16 filters go to GetCriteria by position. FindByLogin also relies on this parameter
        /// order, so reordering it changes which column a login is matched against.
        /// </summary>
        public List<IContactPerson> FindAll(int? ID = null, int? AddressId = null, string PersonName = null, string JobTitle = null, string Department = null, string EmailAddress = null, string DirectPhone = null, string DirectFax = null, string MobilePhone = null, DateTime? ModifiedDate = null, string EmployeeId = null, string GUID = null, DateTime? DateOfBirth = null, bool? ClientAdministrator = null, string SignatureBitmap = null, string SignatureBitmapType = null)
        {
            return FindAll(ContactPerson_Mapper.GetCriteria(ID, AddressId, PersonName, JobTitle, Department, EmailAddress, DirectPhone, DirectFax, MobilePhone, ModifiedDate, EmployeeId, GUID, DateOfBirth, ClientAdministrator, SignatureBitmap, SignatureBitmapType));
        }


        public IContactPerson FindFirst(int? ID = null, int? AddressId = null, string PersonName = null, string JobTitle = null, string Department = null, string EmailAddress = null, string DirectPhone = null, string DirectFax = null, string MobilePhone = null, DateTime? ModifiedDate = null, string EmployeeId = null, string GUID = null, DateTime? DateOfBirth = null, bool? ClientAdministrator = null, string SignatureBitmap = null, string SignatureBitmapType = null)
        {
            return FindFirst(ContactPerson_Mapper.GetCriteria(ID, AddressId, PersonName, JobTitle, Department, EmailAddress, DirectPhone, DirectFax, MobilePhone, ModifiedDate, EmployeeId, GUID, DateOfBirth, ClientAdministrator, SignatureBitmap, SignatureBitmapType));
        }


        /// <summary>
        /// Query filter on Guid, then an ordinal, case-sensitive in-memory match. Returns null if
        /// nothing matches exactly.
        /// </summary>
        public IContactPerson FindByGuid(string guid)
        {
            return FindAll(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        #endregion



        /// <summary>
        /// Callers can switch off GUID generation or the timestamp flag; both default to true.
        /// </summary>
        public int Insert(IContactPerson entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            return base.Protected_Insert(entity, autogenerateGuid, autoTimestamp);
        }


        /// <summary>
        /// The stored GUID stays unless updateGuid is true; the timestamp flag defaults to true.
        /// </summary>
        public void Update(IContactPerson entity, bool updateGuid = false, bool autoTimestamp = true)
        {
            base.Protected_Update(entity, updateGuid, autoTimestamp);
        }


        /// <summary>
        /// Passes ten nulls and then login, so the login lands in the 11th parameter, EmployeeId.
        /// The lookup therefore matches EmployeeId, not the UserLogin field that DeleteByLogin
        /// uses.
        /// </summary>
        public IContactPerson FindByLogin(string login)
        {
            return FindFirst(null, null, null, null, null, null, null, null, null, null, login);
        }


        /// <summary>
        /// Builds an equality criterion on the UserLogin field and passes it to the inherited
        /// DeleteAll.
        /// </summary>
        public void DeleteByLogin(string login)
        {
            DeleteAll(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.UserLogin, login));
        }



        /// <summary>
        /// Both flags default to false for batches, the opposite of single-row Insert.
        /// </summary>
        public void InsertMultiple(IEnumerable<IContactPerson> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
            base.Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }


        /// <summary>
        /// Batch update with GUID and timestamp flags off unless requested.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IContactPerson> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
            base.Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }


    }
}
