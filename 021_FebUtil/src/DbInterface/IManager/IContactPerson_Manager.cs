using FebUtil.Entities;
using System;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelői objektum a kapcsolattartó adatokhoz.
    /// </summary>
    public interface IContactPerson_Manager : ITableManager<IContactPerson, FE_ContactPerson>
    {

        /// <summary>
        /// Megkeresi a paraméterként megadott adatokkal rendelkező kapcsolattartókat.
        /// </summary>
        List<IContactPerson> FindAll(int? ID = null, int? AddressId = null, string PersonName = null, string JobTitle = null, string Department = null, string EmailAddress = null, string DirectPhone = null, string DirectFax = null, string MobilePhone = null, DateTime? ModifiedDate = null, string EmployeeId = null, string GUID = null, DateTime? DateOfBirth = null, bool? ClientAdministrator = null, string SignatureBitmap = null, string SignatureBitmapType = null);

        /// <summary>
        /// Visszaadja a megadott kapcsolattartót bejelentkezési név alapján
        /// </summary>
        IContactPerson FindByLogin(string login);

        /// <summary>
        /// Visszaadja a megadott adatokkal rendelkező első kapcsolattartót
        /// </summary>
        new IContactPerson FindFirst(int? ID = null, int? AddressId = null, string PersonName = null, string JobTitle = null, string Department = null, string EmailAddress = null, string DirectPhone = null, string DirectFax = null, string MobilePhone = null, DateTime? ModifiedDate = null, string EmployeeId = null, string GUID = null, DateTime? DateOfBirth = null, bool? ClientAdministrator = null, string SignatureBitmap = null, string SignatureBitmapType = null);

        /// <summary>
        /// Visszaadja a megadott kapcsolattartót GUID alapján
        /// </summary>
        IContactPerson FindByGuid(string guid);

        /// <summary>
        /// Törli a megadott kapcsolattartót bejelentkezési név alapján
        /// </summary>
        void DeleteByLogin(string login);

        /// <summary>
        /// Berakja az új kapcsolattartó adatokat, egyéb beállításokkal. Törlés és módosítás dátuma null marad.
        /// </summary>
        int Insert(IContactPerson entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        /// <summary>
        /// Több kapcs. tartót rak be 1 query-vel, egyéb beállításokkal. Törlés és módosítás dátuma null marad.
        /// </summary>
        void InsertMultiple(IEnumerable<IContactPerson> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// Frissíti a megadott kapcs.tartót, egyéb beállításokkal.
        /// </summary>
        void Update(IContactPerson entity, bool updateGuid = false, bool autoTimestamp = true);

        /// <summary>
        /// Több kapcs.tartót frissít egyetlen query-vel, egyéb beállításokkal.
        /// </summary>
        void UpdateMultiple(IEnumerable<IContactPerson> entities, bool updateGuid = false, bool autoTimestamp = false);
    }
}
