/*
 * Imports registry address, contact person and order records from a sequential binary file into
 * the registry store held in _ureg. Each reader method must consume every field of a record in
 * file order, even fields it discards, so the next record starts at the right position. With
 * include set, records are either queued as new or, when they match an existing row and are newer,
 * queued as updates. Writes happen in batches after the whole section has been read. The order
 * reader takes prebuilt address and contact person lookup lists from its caller and resolves each
 * order's client and installation references against them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Reads the address section: a count, then each address followed by its own count of
        /// contact persons. With include false the records are only read to advance the stream, and
        /// nothing is written. Contact persons are queued per address GUID and inserted only at the
        /// end, once the addresses they belong to have database IDs.
        /// </summary>
        private void ReadAddressesFromRegistryBinaryFile(FebBinaryReader reader,
            Version fileVersion,
            bool include)
        {
            IAddress addressInstance = null;
            IContactPerson contactPersonInstance;
            List<IContactPerson> addressContactPersonsInsert = null;
            List<IContactPerson> addressContactPersonsUpdate = null;
            // Holds every contact person GUID queued for insert during this call, across all
            // addresses, so a repeated GUID in the file can be replaced with a fresh one.
            List<string> checkIfcGuid = new List<string>();
            // Existing addresses keyed by GUID; ToDictionary throws if two stored rows share a
            // GUID.
            Dictionary<string, IAddress> addressCache = null;
            // Each row holds the requested columns in request order: index 0 Guid, 1 ID, 2
            // LastModified, 3 AddressId, which the indexing further down relies on.
            List<List<object>> contactPersonCache = null;
            List<IAddress> addressToUpdateCache = null;
            Dictionary<string, IAddress> addressToInsertCache = null;
            // Maps an address GUID from the file to the contact persons to insert under it; the
            // key is resolved to a database ID after the address writes.
            Dictionary<string, List<IContactPerson>> addressContactPersonToInsertCache = null;
            // Makes the clearing of license department flags on stored addresses run at most once
            // per call.
            var isLicenseAddressNoted = false;
            // With Backup the address and contact person tables are emptied before the writes, so
            // every record in the file is inserted as new. Without Backup the existing rows are
            // loaded once into memory and each file record is compared against them.
            if (include)
            {
                addressToUpdateCache = new List<IAddress>();
                addressToInsertCache = new Dictionary<string, IAddress>();
                addressContactPersonToInsertCache = new Dictionary<string, List<IContactPerson>>();
                if (!Backup)
                {
                    addressCache =
                        _ureg.Addresses.FindAll()
                            .ToDictionary(a => a.Guid);
                    contactPersonCache = _ureg.ContactPersons.FindSelectedValues(
                        new List<FE_ContactPerson>
                        {
                            FE_ContactPerson.Guid,
                            FE_ContactPerson.ID,
                            FE_ContactPerson.LastModified,
                            FE_ContactPerson.AddressId
                        });
                }
            }

            string leId;
            // Every field of an address must be read in this exact order, including ignored ones,
            // or all later reads go out of step.
            var addressCount = reader.MfcIntRead();
            var Counter = 0;
            var CounterNew = 0;
            var CounterMod = 0;
            DateTime? lastMod;
            // Captured once, so every record without a modified date in this section gets the same
            // timestamp rather than one per read.
            var defaultLastMod = DateTime.Now;
            for (var i = 0; i < addressCount; ++i)
            {
                addressInstance = new Address();
                addressInstance.Name = reader.MfcStringRead();
                addressInstance.Department = reader.MfcStringRead();
                addressInstance.RegistrationNumber = reader.MfcStringRead();
                addressInstance.RegistrationNumberSec = reader.MfcStringRead();
                addressInstance.StreetAddress = reader.MfcStringRead();
                addressInstance.PostBox = reader.MfcStringRead();
                addressInstance.AccountNumber1 = reader.MfcStringRead();
                addressInstance.Phone = reader.MfcStringRead();
                addressInstance.Comments = reader.MfcStringRead();
                addressInstance.AccountNumber2 = reader.MfcStringRead();
                addressInstance.ZipCode = reader.MfcStringRead();
                addressInstance.Fax = reader.MfcStringRead();
                addressInstance.Country = reader.MfcStringRead();
                addressInstance.City = reader.MfcStringRead();
                addressInstance.IsTenderer = reader.MfcBoolRead();
                addressInstance.IsCustomer = reader.MfcBoolRead();
                addressInstance.IsInspectorate = reader.MfcBoolRead();
                addressInstance.IsUtility = reader.MfcBoolRead();
                addressInstance.IsConsultant = reader.MfcBoolRead();
                addressInstance.IsClient = reader.MfcBoolRead();
                addressInstance.IsWholesaler = reader.MfcBoolRead();
                addressInstance.IsManufacturer = reader.MfcBoolRead();
                addressInstance.Mobile = reader.MfcStringRead();

                lastMod = reader.MfcOleDateTimeRead();
                // A missing date falls back to the import time, which makes such a record count as
                // newer than most stored rows in the LastModified comparisons below.
                if (lastMod == null)
                {
                    addressInstance.LastModified = defaultLastMod;
                }
                else
                {
                    addressInstance.LastModified = (DateTime) lastMod;
                }
                addressInstance.Email = reader.MfcStringRead();
                addressInstance.WebPage = reader.MfcStringRead();
                addressInstance.TendererNumber = reader.MfcStringRead();
                addressInstance.CustomerNumber = reader.MfcStringRead();
                addressInstance.ConsultantNumber = reader.MfcStringRead();
                addressInstance.ClientNumber = reader.MfcStringRead();
                addressInstance.WholesalerNumber = reader.MfcStringRead();
                addressInstance.ManufacturerNumber = reader.MfcStringRead();
                addressInstance.ManufacturerCode = reader.MfcStringRead();
                addressInstance.PriceBookDate = reader.MfcOleDateTimeRead();
                addressInstance.Guid = reader.MfcStringRead();
                addressInstance.IsLicenseAddress = reader.MfcBoolRead();
                addressInstance.IsLicenseDepartment = reader.MfcBoolRead();
                // Kept locally rather than on the address, because it is only compared with the
                // current license number to decide whether the license department flag survives.
                leId = reader.MfcStringRead();
                addressInstance.LicenseNumber = reader.MfcStringRead();
                addressInstance.LicenseDepartmentId = reader.MfcStringRead();
                addressInstance.MunicipalityNumber = reader.MfcStringRead();
                addressInstance.CadastralUnitNumber = reader.MfcStringRead();
                addressInstance.PropertyUnitNumber = reader.MfcStringRead();
                addressInstance.LeaseholdUnitNumber = reader.MfcStringRead();
                addressInstance.SectionUnitNumber = reader.MfcStringRead();
                addressInstance.AppartmentUnitNumber = reader.MfcStringRead();
                addressInstance.EdokNumber = reader.MfcStringRead();
                addressInstance.EdokPlantId = reader.MfcStringRead();
                // Read and discarded so the stream stays aligned with the next field.
                reader.MfcBoolRead();
                addressInstance.PropertyName = reader.MfcStringRead();
                addressInstance.CompanyLogo = reader.MfcStringRead();
                addressInstance.CompanyLogoType = reader.MfcStringRead();
                addressInstance.DwellingUnitId = reader.MfcStringRead();
                addressInstance.AddressUsage = (AddressUsageEnum) reader.MfcIntRead();
                // A blank GUID gets a generated one, so the dictionary keys and the lookups by
                // GUID below always have a value.
                if (string.IsNullOrWhiteSpace(addressInstance.Guid))
                {
                    addressInstance.Guid = FebGuid.CreateIfcGuid();
                }
                // Can be cleared later for a duplicate GUID, which drops this address from both
                // insert and update.
                var includeAddress = include;
                if (include)
                {
                    Counter++;
                    // Invoke runs the assignment on the thread that owns the control, so the
                    // counter can be shown from the thread doing the import.
                    txt1_3Address.Invoke((MethodInvoker) (() => { txt1_3Address.IntegerValue = Counter; }));
                    // Fresh lists per address, since they are stored by reference in the insert
                    // cache keyed by this address's GUID.
                    addressContactPersonsInsert = new List<IContactPerson>();
                    addressContactPersonsUpdate = new List<IContactPerson>();
                }

                // Contact persons are nested right after their address in the stream.
                var cpc = reader.MfcIntRead();

                for (var j = 0; j < cpc; ++j)
                {
                    contactPersonInstance = new ContactPerson();
                    contactPersonInstance.Name = reader.MfcStringRead();
                    contactPersonInstance.Department = reader.MfcStringRead();
                    contactPersonInstance.JobTitle = reader.MfcStringRead();
                    contactPersonInstance.DirectPhone = reader.MfcStringRead();
                    contactPersonInstance.DirectFax = reader.MfcStringRead();
                    contactPersonInstance.MobilePhone = reader.MfcStringRead();
                    contactPersonInstance.EmailAddress = reader.MfcStringRead();
                    contactPersonInstance.DateOfBirth = reader.MfcOleDateTimeRead();

                    lastMod = reader.MfcOleDateTimeRead();
                    if (lastMod == null)
                    {
                        contactPersonInstance.LastModified = defaultLastMod;
                    }
                    else
                    {
                        contactPersonInstance.LastModified = (DateTime) lastMod;
                    }

                    contactPersonInstance.UserLogin = reader.MfcStringRead();
                    contactPersonInstance.Guid = reader.MfcStringRead();
                    contactPersonInstance.ClientAdministrator = reader.MfcBoolRead();
                    contactPersonInstance.SignatureBitmap = reader.MfcStringRead();
                    contactPersonInstance.SignatureBitmapType = reader.MfcStringRead();
                    if (string.IsNullOrWhiteSpace(contactPersonInstance.Guid))
                    {
                        contactPersonInstance.Guid = FebGuid.CreateIfcGuid();
                    }

                    // A contact person with a blank name is skipped. So is one with a fixed
                    // placeholder name under an address whose name starts with a fixed prefix.
                    // Both are still read fully to keep the stream aligned.
                    var includeInCheck = include;
                    if (contactPersonInstance.Name == "Jon Sample")
                    {
                        if (addressInstance.Name.StartsWith("Norvale"))
                        {
                            includeInCheck = false;
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(contactPersonInstance.Name))
                    {
                        includeInCheck = false;
                    }

                    if (includeInCheck)
                    {
                        if (Backup)
                        {
                            // Within one import a repeated contact person GUID gets a new one, so
                            // two inserted rows never share a GUID from this file.
                            if (checkIfcGuid.Contains(contactPersonInstance.Guid))
                            {
                                contactPersonInstance.Guid = FebGuid.CreateIfcGuid();
                            }
                            addressContactPersonsInsert.Add(contactPersonInstance);
                            checkIfcGuid.Add(contactPersonInstance.Guid);
                        }
                        else
                        {
                            try
                            {
                                // First throws InvalidOperationException when no stored contact
                                // person has this GUID, and the catch block treats that as a new
                                // record.
                                var p = contactPersonCache.First(delegate(List<object> a)
                                {
                                    return (string) a.ElementAt(0) == contactPersonInstance.Guid;
                                });
                                // Only a file record newer than the stored one updates it; it
                                // takes over the stored ID and AddressId so the row keeps its link
                                // to its existing address.
                                if (contactPersonInstance.LastModified > (DateTime) p[2])
                                {
                                    contactPersonInstance.ID = (int) p[1];
                                    contactPersonInstance.AddressId = (int) p[3];
                                    addressContactPersonsUpdate.Add(contactPersonInstance);
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                if (checkIfcGuid.Contains(contactPersonInstance.Guid))
                                {
                                    contactPersonInstance.Guid = FebGuid.CreateIfcGuid();
                                }
                                addressContactPersonsInsert.Add(contactPersonInstance);
                                checkIfcGuid.Add(contactPersonInstance.Guid);
                            }
                        }
                    }
                }

                if (include)
                {
                    // If contact persons were already queued under this address GUID, the file
                    // repeats an address. The later copy is then skipped entirely, and its new
                    // contact persons are not kept.
                    if (addressContactPersonsInsert.Count > 0)
                    {
                        if (addressContactPersonToInsertCache.ContainsKey(addressInstance.Guid))
                        {
                            includeAddress = false;
                        }
                        else
                        {
                            addressContactPersonToInsertCache.Add(addressInstance.Guid, addressContactPersonsInsert);
                        }
                    }
                    if (addressContactPersonsUpdate.Count > 0)
                    {
                        // Updates to existing contact persons are written right away for each
                        // address, unlike inserts, which wait for the address IDs.
                        _ureg.ContactPersons.UpdateMultiple(addressContactPersonsUpdate, false);
                    }
                }
                if (includeAddress)
                {
                    // The license address flag from the file is kept only when a stored address
                    // already carries it. If none does, First throws and the flag is cleared.
                    if (addressInstance.IsLicenseAddress && !Backup)
                    {
                        try
                        {
                            addressCache
                                .First(delegate(KeyValuePair<string, IAddress> a) { return a.Value.IsLicenseAddress; });
                        }
                        catch (InvalidOperationException)
                        {
                            addressInstance.IsLicenseAddress = false;
                        }
                    }
                    if (addressInstance.IsLicenseDepartment)
                    {
                        // The license department flag is kept only when the file's license number
                        // matches the running license; otherwise the flag and its ID are cleared.
                        if (leId == FebLicenseInfo.LicenseNumber)
                        {
                            if (!string.IsNullOrEmpty(addressInstance.Department))
                            {
                                if (!string.IsNullOrEmpty(addressInstance.Name))
                                {
                                    // Strips the address name out of the department, then leading
                                    // separators. Example: Name "Acme", Department "Acme - Sales"
                                    // becomes " - Sales", then "- Sales", then " Sales", then
                                    // "Sales".
                                    addressInstance.Department =
                                        addressInstance.Department.Replace(addressInstance.Name, "");
                                }
                                var loop = true;
                                // Each pass removes one run of a single leading separator kind.
                                // The loop stops when the text is empty or begins with a character
                                // other than space, semicolon, colon, comma, hyphen or underscore.
                                while (loop && (addressInstance.Department.Length > 0))
                                {
                                    loop = false;
                                    if (addressInstance.Department[0] == ' ')
                                    {
                                        addressInstance.Department =
                                            addressInstance.Department.TrimStart(new[] {' '});
                                        loop = true;
                                    }
                                    else if (addressInstance.Department[0] == ';')
                                    {
                                        addressInstance.Department =
                                            addressInstance.Department.TrimStart(new[] {';'});
                                        loop = true;
                                    }
                                    else if (addressInstance.Department[0] == ':')
                                    {
                                        addressInstance.Department =
                                            addressInstance.Department.TrimStart(new[] {':'});
                                        loop = true;
                                    }
                                    else if (addressInstance.Department[0] == ',')
                                    {
                                        addressInstance.Department =
                                            addressInstance.Department.TrimStart(new[] {','});
                                        loop = true;
                                    }
                                    else if (addressInstance.Department[0] == '-')
                                    {
                                        addressInstance.Department =
                                            addressInstance.Department.TrimStart(new[] {'-'});
                                        loop = true;
                                    }
                                    else if (addressInstance.Department[0] == '_')
                                    {
                                        addressInstance.Department =
                                            addressInstance.Department.TrimStart(new[] {'_'});
                                        loop = true;
                                    }
                                }
                            }
                            // On the first kept license department of this call, the flags are
                            // cleared on all stored addresses at once. The incoming record then
                            // becomes the only one marked, unless a later file record is also
                            // marked.
                            if (!isLicenseAddressNoted && !Backup)
                            {
                                var lAddresses = _ureg.Addresses
                                    .FindAll(LicenseDepartment: true);
                                if (lAddresses.Count > 0)
                                {
                                    foreach (var licenseAddress in lAddresses)
                                    {
                                        licenseAddress.IsLicenseDepartment = false;
                                        licenseAddress.IsLicenseDepartmentDummy = false;
                                        licenseAddress.LicenseDepartmentId = "";
                                    }
                                    _ureg.Addresses.UpdateMultiple(lAddresses, false);
                                }
                                isLicenseAddressNoted = true;
                            }
                        }
                        else
                        {
                            addressInstance.IsLicenseDepartment = false;
                            addressInstance.LicenseDepartmentId = "";
                        }
                    }
                    if (Backup)
                    {
                        // In Backup mode the first occurrence of a GUID wins, and later duplicates
                        // are neither counted nor queued.
                        if (!addressToInsertCache.ContainsKey(addressInstance.Guid))
                        {
                            CounterNew++;
                            txt1_4Address.Invoke((MethodInvoker)
                                (() => { txt1_4Address.IntegerValue = CounterNew; }));
                            addressToInsertCache.Add(addressInstance.Guid, addressInstance);
                        }
                    }
                    else
                    {
                        if (addressCache.ContainsKey(addressInstance.Guid))
                        {
                            // A stored address with the same GUID is updated only when the file
                            // record is newer; its stored ID is reused so the update targets that
                            // row.
                            if (addressInstance.LastModified > addressCache[addressInstance.Guid].LastModified)
                            {
                                CounterMod++;
                                txt1_5Address.Invoke((MethodInvoker)
                                    (() => { txt1_5Address.IntegerValue = CounterMod; }));
                                addressInstance.ID = addressCache[addressInstance.Guid].ID;
                                addressToUpdateCache.Add(addressInstance);
                            }
                        }
                        else
                        {
                            try
                            {
                                // With no GUID match, a stored address with the same name,
                                // department, street, post box, zip code and usage counts as the
                                // same address; First throws when none matches.
                                var p =
                                    addressCache.First(delegate(KeyValuePair<string, IAddress> a)
                                    {
                                        return a.Value.Name == addressInstance.Name &&
                                               a.Value.Department == addressInstance.Department &&
                                               a.Value.StreetAddress == addressInstance.StreetAddress &&
                                               a.Value.PostBox == addressInstance.PostBox &&
                                               a.Value.ZipCode == addressInstance.ZipCode &&
                                               a.Value.AddressUsage == addressInstance.AddressUsage;
                                    });
                                // A matched address is updated only if it is the running license's
                                // department; otherwise it is skipped, not inserted as a
                                // duplicate.
                                includeAddress = addressInstance.IsLicenseDepartment &&
                                                 leId == FebLicenseInfo.LicenseNumber;
                                if (includeAddress)
                                {
                                    CounterMod++;
                                    txt1_5Address.Invoke((MethodInvoker)
                                        (() => { txt1_5Address.IntegerValue = CounterMod; }));
                                    addressInstance.ID = p.Value.ID;
                                    addressToUpdateCache.Add(addressInstance);
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                // Only an address matching neither by GUID nor by field values is
                                // new; a GUID repeated in the file is queued once.
                                if (!addressToInsertCache.ContainsKey(addressInstance.Guid))
                                {
                                    CounterNew++;
                                    txt1_4Address.Invoke((MethodInvoker)
                                        (() => { txt1_4Address.IntegerValue = CounterNew; }));
                                    addressToInsertCache.Add(addressInstance.Guid, addressInstance);
                                }
                            }
                        }
                    }
                }
            }

            // All address writes wait until the whole section has been read, so in Backup mode the
            // tables are emptied only after the file has been consumed.
            if (include)
            {
                if (Backup)
                {
                    _ureg.Addresses.TruncateTable();
                    _ureg.ContactPersons.TruncateTable();
                }
                if (addressToInsertCache.Count > 0)
                {
                    _ureg.Addresses.InsertMultiple(addressToInsertCache.Values, false);
                }
                if (addressToUpdateCache.Count > 0)
                {
                    _ureg.Addresses.UpdateMultiple(addressToUpdateCache, false);
                }
                // Reloads all stored addresses to map each GUID to its ID, because the queued
                // contact persons need the ID of the row now holding their address.
                var addressId =
                    _ureg.Addresses.FindAll()
                        .ToDictionary(a => a.Guid, e => e.ID);
                foreach (var item in addressContactPersonToInsertCache)
                {
                    // Contact persons whose address GUID has no stored row, such as those under a
                    // skipped address, are dropped here.
                    if (addressId.ContainsKey(item.Key))
                    {
                        foreach (var cpItem in item.Value)
                        {
                            cpItem.AddressId = addressId[item.Key];
                        }
                        _ureg.ContactPersons.InsertMultiple(item.Value, false);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the order section in the same sequential way. Each order carries two address
        /// references: a client address with a contact person, and an installation address. Each
        /// reference is resolved only when include is set. Orders are matched to stored ones by
        /// order number, not by GUID.
        /// </summary>
        private void ReadOrdersFromRegistryBinaryFile(FebBinaryReader reader,
            Version fileVersion,
            bool include,
            List<List<object>> addressCache,
            List<List<object>> contactPersonCache)
        {
            IOrder orderInstance = null;
            int orderCount;
            List<IOrder> orderInsertTemp = new List<IOrder>();
            List<IOrder> orderModifyTemp = new List<IOrder>();
            string fonrr, guidIa, alip, guidIp, guidCa, guidCp;
            // Stored orders keyed by order number; rows hold OrderNumber, ID, LastModified and
            // Guid at indexes 0 to 3. ToDictionary throws if two stored orders share a number.
            Dictionary<string, List<object>> orderCache = null;
            if (include)
            {
                if (!Backup)
                {
                    List<List<object>> hashAndId = _ureg.Orders.FindSelectedValues(
                        new List<FE_Order>
                        {
                            FE_Order.OrderNumber,
                            FE_Order.ID,
                            FE_Order.LastModified,
                            FE_Order.Guid
                        });
                    orderCache = hashAndId.ToDictionary(a => (string) a.ElementAt(0));
                }
            }
            var Counter = 0;
            var CounterNew = 0;
            var CounterMod = 0;
            DateTime? lastMod;
            orderCount = reader.MfcIntRead();
            for (var i = 0; i < orderCount; ++i)
            {
                if (include)
                {
                    Counter++;
                    txt2_3Order.Invoke((MethodInvoker) (() => { txt2_3Order.IntegerValue = Counter; }));
                }
                orderInstance = new Order();
                orderInstance.OrderNumber = reader.MfcStringRead();
                orderInstance.InstallationName = reader.MfcStringRead();
                orderInstance.InstallationNumber = reader.MfcStringRead();
                orderInstance.Description = reader.MfcStringRead();
                orderInstance.Comments = reader.MfcStringRead();
                orderInstance.StartingDate = reader.MfcOleDateTimeRead();
                orderInstance.EndDate = reader.MfcOleDateTimeRead();
                orderInstance.AsInvoice = reader.MfcBoolRead();
                orderInstance.AsService = reader.MfcBoolRead();
                orderInstance.AsOffer = reader.MfcBoolRead();
                orderInstance.FebdokInstallation = reader.MfcBoolRead();
                // These fields describe the client address and its contact person; the three hash
                // fields that follow are read only to keep the stream aligned.
                guidIa = reader.MfcStringRead();
                alip = reader.MfcStringRead();
                fonrr = reader.MfcStringRead();
                guidCa = reader.MfcStringRead();
                guidCp = reader.MfcStringRead();
                reader.MfcStringRead(); // hashIa
                reader.MfcStringRead(); // hashIp
                reader.MfcStringRead(); // hashCa
                guidIp = reader.MfcStringRead();

                if (include)
                {
                    // Resolved before the installation fields are read, because the same local
                    // variables are reused for the installation reference.
                    orderInstance.ClientAddress = FindAddressFromCache(guidIa, alip, fonrr, guidCa, guidCp,
                        addressCache);
                    orderInstance.ClientContactPerson = FindContactPersonFromCache(guidIp, orderInstance.ClientAddress,
                        contactPersonCache);
                }

                // The installation reference has the same layout as the client reference, minus
                // the trailing contact person GUID.
                guidIa = reader.MfcStringRead();
                alip = reader.MfcStringRead();
                fonrr = reader.MfcStringRead();
                guidCa = reader.MfcStringRead();
                guidCp = reader.MfcStringRead();
                reader.MfcStringRead(); // hashIa
                reader.MfcStringRead(); // hashIp
                reader.MfcStringRead(); // hashCa

                lastMod = reader.MfcOleDateTimeRead();
                // Unlike the address section, each order without a date gets its own current time.
                if (lastMod == null)
                {
                    orderInstance.LastModified = DateTime.Now;
                }
                else
                {
                    orderInstance.LastModified = (DateTime) lastMod;
                }

                if (include)
                {
                    if (string.IsNullOrWhiteSpace(orderInstance.Guid))
                    {
                        orderInstance.Guid = FebGuid.CreateIfcGuid();
                    }
                    orderInstance.InstallationAddress = FindAddressFromCache(guidIa, alip, fonrr, guidCa, guidCp,
                        addressCache);
                    if (Backup)
                    {
                        CounterNew++;
                        txt2_4Order.Invoke((MethodInvoker) (() => { txt2_4Order.IntegerValue = CounterNew; }));
                        // In Backup mode every order is inserted under a freshly generated GUID.
                        orderInstance.Guid = FebGuid.CreateIfcGuid();
                        orderInsertTemp.Add(orderInstance);
                    }
                    else
                    {
                        if (orderCache.ContainsKey(orderInstance.OrderNumber))
                        {
                            // A stored order is updated only when the file record is newer. It
                            // keeps its stored ID and GUID so the row identity stays unchanged.
                            if (orderInstance.LastModified > (DateTime) orderCache[orderInstance.OrderNumber][2])
                            {
                                CounterMod++;
                                txt2_5Order.Invoke((MethodInvoker) (() => { txt2_5Order.IntegerValue = CounterMod; }));
                                orderInstance.ID = (int) orderCache[orderInstance.OrderNumber][1];
                                orderInstance.Guid = (string) orderCache[orderInstance.OrderNumber][3];
                                orderModifyTemp.Add(orderInstance);
                            }
                        }
                        else
                        {
                            CounterNew++;
                            txt2_4Order.Invoke((MethodInvoker) (() => { txt2_4Order.IntegerValue = CounterNew; }));
                            // An order number not yet stored is inserted with a generated GUID.
                            orderInstance.Guid = FebGuid.CreateIfcGuid();
                            orderInsertTemp.Add(orderInstance);
                        }
                    }
                }
            }
            // Truncation follows the full read, as in the address section, so the orders are
            // cleared only once the file data is in memory.
            if (include && Backup)
            {
                _ureg.Orders.TruncateTable();
            }
            // With include false both lists stay empty, so no writes happen.
            if (orderInsertTemp.Count > 0)
            {
                _ureg.Orders.InsertMultiple(orderInsertTemp, false);
            }
            if (orderModifyTemp.Count > 0)
            {
                _ureg.Orders.UpdateMultiple(orderModifyTemp, false);
            }
        }
    }
}
