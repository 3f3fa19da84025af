/*
 * Reads the installed Febdok program's version and file date through its registry install path,
 * and matches address and contact-person objects against the user register. Each address or person
 * is looked up first by its details and then by its stored guid. Blank guids get a new IFC guid,
 * and records that were not found are added with one bulk insert. Addresses should be checked
 * before contact persons, because person lookups are scoped to the organization's ID, which the
 * address pass fills in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using static FebUtil.Operations.FebDa_tabases;
using FebUtil.Entities;
using Microsoft.Win32;

namespace FebUtil.Operations
{
    /// <summary>
    /// Мои заготовки
    /// </summary>
    public static class FebDokSubClass
    {
        /// <summary>
        /// Получает актуальную версию Febdok.
        /// </summary>
        /// <returns>Формат MajorPart.MinorPart.BuildPart</returns>
        public static string GetFebdokVersion
        {
            // Looks under SOFTWARE\Febdok first and falls back to the TORLETRA key. ProgramPath is
            // joined straight onto the exe name, so it has to end with a path separator. Any
            // exception, including neither key existing, returns an empty string.
            get
            {
                try
                {
                    string key0 = "SOFTWARE\\Febdok";
                    RegistryKey localMachine = Registry.LocalMachine;
                    RegistryKey key = localMachine.OpenSubKey(key0);
                    if (key == null)
                        key = localMachine.OpenSubKey("SOFTWARE\\TORLETRA\\FEBDOK");
                    string strPath = key.GetValue("ProgramPath", "").ToString();
                    localMachine.Close();
                    key.Close();
                    FileVersionInfo version = System.Diagnostics.FileVersionInfo.GetVersionInfo(strPath + "Febdok.exe");

                    return string.Format("{0}.{1}.{2}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart);
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Получает дату обновления програмы
        /// </summary>
        public static string GetFebdokDate
        {
            get
            {
                try
                {
                    string key0 = "SOFTWARE\\Febdok";
                    RegistryKey localMachine = Registry.LocalMachine;
                    RegistryKey key = localMachine.OpenSubKey(key0);
                    if (key == null)
                        key = localMachine.OpenSubKey("SOFTWARE\\TORLETRA\\FEBDOK");
                    string strPath = key.GetValue("ProgramPath", "").ToString();
                    localMachine.Close();
                    key.Close();
                    // Uses the executable's creation time, not its version resource, formatted
                    // with the current culture's short date pattern.
                    var date = File.GetCreationTime(strPath + "Febdok.exe");
                    return date.ToShortDateString();
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Resolves each address key to a database ID, inserts the ones that are not found, and
        /// then writes their new IDs back onto the same objects.
        /// </summary>
        public static void CheckListOfAddresses(Dictionary<IAddress, int> dictionaryOfAddresses)
        {
            List<IAddress> addressesToInsert = new List<IAddress>();

            foreach (var address in dictionaryOfAddresses.Keys)
            {
                // The lookup also replaces Guid with the stored guid, or with null on a miss, so
                // the blank-guid check on the next line has to come after it.
                address.ID = GetAddressId(address);
                if (string.IsNullOrWhiteSpace(address.Guid)) address.Guid = FebGuid.CreateIfcGuid(null);
                // License data is kept only when it belongs to the current license; an address
                // from another license loses its license number, department and flags.
                if (address.LicenseNumber != FebLicenseInfo.LicenseNumber)
                {
                    address.LicenseNumber = "";
                    address.LicenseDepartmentId = "";
                    address.IsLicenseAddress = false;
                    address.IsLicenseDepartment = false;
                    address.IsLicenseDepartmentDummy = false;
                }

                // Both 0 (not found) and -1 (null address) count as missing.
                if (address.ID <= 0) addressesToInsert.Add(address);
            }

            if (addressesToInsert.Count > 0)
            {
                FebUserReg.Addresses.InsertMultiple(addressesToInsert, false, false);

                foreach (var address in addressesToInsert) {
                    // Inserted IDs are collected by repeating the detail lookup after the bulk
                    // insert.
                    address.ID = GetAddressId(address);
                }
            }
        }


        /// <summary>
        /// Queues for insertion every person who is not found under the organization's ID and has a
        /// non-blank name. Nameless persons still get a guid but are never inserted.
        /// </summary>
        public static void CheckListOfContactPersons(Dictionary<OrganizationAndPerson, int> dictionaryOfOrganizationAndPersons)
        {
            List<IContactPerson> personsToInsert = new List<IContactPerson>();

            foreach (var organizationAndPerson in dictionaryOfOrganizationAndPersons.Keys)
            {
                // This lookup runs before the guid check because a miss resets the person's Guid
                // to null, which the next statement then fills.
                if (GetContactPersonId(organizationAndPerson.Person, organizationAndPerson.Organization.ID) <= 0 &&
                    !string.IsNullOrWhiteSpace(organizationAndPerson.Person.Name)) personsToInsert.Add(organizationAndPerson.Person);
                if (string.IsNullOrWhiteSpace(organizationAndPerson.Person.Guid)) organizationAndPerson.Person.Guid = FebGuid.CreateIfcGuid(null);

            }

            if (personsToInsert.Count > 0) FebUserReg.ContactPersons.InsertMultiple(personsToInsert, false, false);
        }


        /// <summary>
        /// Returns -1 for a null address and 0 when no match is found, and syncs the address's Guid
        /// with the stored one.
        /// </summary>
        public static int GetAddressId(this IAddress address)
        {
            if (address == null) return -1;
            string guid = address.Guid;

            int addressId = GetAddressId(address.Name, address.Department, address.StreetAddress, address.PostBox, address.ZipCode, ref guid);

            address.Guid = guid;
            return addressId;
        }
        /// <summary>
        /// Ищет адрес организации по комбинации ее основных реквизитов. Принимает пустые параметры на вход.
        /// </summary>
        /// <param name="name">Полное официальное наименование. Для внешних устройств - имя</param>
        /// <param name="department">Структурное подразделение</param>
        /// <param name="streetAddress">Адрес одной строкой</param>
        /// <param name="postOfficeBox">области произвольного текста с указанием номера абонентского ящика</param>
        /// <param name="zipCode">Индекс</param>
        /// <returns>Возвращает код найденного адреса. Если адрес не был найден, возвращает 0.</returns>
        public static int GetAddressId(string name, string department, string streetAddress, string postOfficeBox, string zipCode, ref string guid)
        {
            IAddress address = null;
            // All five details must match; empty parameters are passed through as they are.
            address = FebUserReg.Addresses.FindFirst(
                        ID:null,
                        CompanyName:name,
                        CompanyDepartment: department,
                        StreetAddress: streetAddress,
                        PostOfficeBox: postOfficeBox,
                        Code: zipCode);

            // The guid is only a fallback when no record matches the details.
            if (address == null && !string.IsNullOrWhiteSpace(guid))
            {
                address = FebUserReg.Addresses.FindFirst(ID:null, GUID: guid);
            }

            if (address == null)
            {
                // On a miss the caller's guid is cleared, so a stale guid is never kept for a
                // record that was not found.
                guid = null;
                return 0;
            }

            guid = address.Guid;
            return address.ID;
        }


        public static int GetContactPersonId(this IContactPerson person, int addressId)
        {

            // A person can only be found within a known organization, so a non-positive address ID
            // gives 0 before any lookup.
            if (addressId <= 0 || person == null) return 0;
            string personGuid = person.Guid;

            int id = GetContactPersonId(person.Name, addressId, ref personGuid);

            person.Guid = personGuid;
            return id;
        }
        /// <summary>
        /// Ищет контактное лицо по комбинации ее основных реквизитов. Принимает пустые параметры на вход.
        /// </summary>
        /// <param name="personName">Полное имя контактного лица</param>
        /// <returns>Возвращает код найденого контактного лица. Если контактное лицо не был найдено, возвращает 0. Если не был передан обязательный параметры возвращает 0.</returns>
        public static int GetContactPersonId(string personName, int addressId, ref string personGuid)
        {
            // For example, addressId 12 with a blank name returns 0 without a query, and the
            // caller's guid is left unchanged.
            if (addressId <= 0 || string.IsNullOrWhiteSpace(personName))
            {
                return 0;
            }

            IContactPerson person = null;

            person = FebUserReg.ContactPersons.FindFirst(
                ID: null,
                AddressId: addressId,
                PersonName: personName);

            // As with addresses, the guid fallback ignores the address scope and searches all
            // contact persons.
            if (person == null && !string.IsNullOrWhiteSpace(personGuid))
            {
                person = FebUserReg.ContactPersons.FindFirst(ID: null, GUID: personGuid);
            }

            if (person == null)
            {
                // On a miss, the ref guid is cleared, matching the address lookup.
                personGuid = null;
                return 0;
            }

            personGuid = person.Guid;
            return person.ID;
        }
    }


}
