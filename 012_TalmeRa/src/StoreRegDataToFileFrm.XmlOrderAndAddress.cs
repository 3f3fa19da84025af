/*
 * Writes orders and addresses with their contact persons to XML, and reads addresses and contact
 * persons from XML back into the database. SaveOrder gives each order's client and installation
 * address as a Guid, resolved through the ID-keyed caches, and adds those addresses to a shared
 * list. SaveAddress writes that list, or every cached address when the list is null, with the
 * contact persons attached to each. LoadAddress either empties both tables and inserts everything
 * (Backup) or merges by Guid or by matching fields, updating only newer records. It also records
 * file-to-database Guid replacements in the caller's dictionaries. Progress counters are pushed to
 * form text boxes through Invoke.
 */
using FebGui.WinForms;
using MelmeVik;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Orders refer to addresses and contact persons by integer ID; the XML stores their Guids
        /// instead, since IDs are database-specific.
        /// </summary>
        private void SaveOrder(XElement parentnode, List<IAddress> listOfAddress,
            Dictionary<int, IAddress> addressCache, Dictionary<int, IContactPerson> contactPersonCache)
        {
            // Control.Invoke runs the delegate synchronously on the control's thread, so the
            // counter reset shows before any order is counted.
            txt2_3Order.Invoke(new MethodInvoker(delegate { txt2_3Order.IntegerValue = 0; }));
            List<IOrder> listOfOrder = _ureg.Orders.FindAll();

            // With no orders, no OrderList element is written at all.
            if (listOfOrder != null && listOfOrder.Count > 0)
            {
                var Counter = 0;
                var OrderList = new XElement("OrderList");
                parentnode.Add(OrderList);
                foreach (var o in listOfOrder)
                {
                    // Counter is captured by the delegate and incremented inside it; because
                    // Invoke waits, the displayed values go 1, 2, 3 in order.
                    txt2_3Order.Invoke(new MethodInvoker(delegate { txt2_3Order.IntegerValue = ++Counter; }));
                    var Orderitem = new XElement("Order");
                    OrderList.Add(Orderitem);
                    Orderitem.SaveObjectToXml(o.Guid, "Guid");
                    Orderitem.SaveObjectToXml(o.AsInvoice, "AsInvoice");
                    Orderitem.SaveObjectToXml(o.AsOffer, "AsOffer");
                    Orderitem.SaveObjectToXml(o.AsService, "AsService");

                    // An ID missing from the cache is written as an empty Guid. A found address is
                    // also collected so SaveAddress can write it later.
                    if (addressCache.ContainsKey(o.ClientAddress))
                    {
                        Orderitem.SaveObjectToXml(addressCache[o.ClientAddress].Guid, "ClientAddressGuid");
                        listOfAddress.AddToListOfAddresses(addressCache[o.ClientAddress]);
                    }
                    else
                    {
                        Orderitem.SaveObjectToXml("", "ClientAddressGuid");
                    }

                    if (contactPersonCache.ContainsKey(o.ClientContactPerson))
                    {
                        Orderitem.SaveObjectToXml(contactPersonCache[o.ClientContactPerson].Guid, "ClientContactPersonGuid");
                    }
                    else
                    {
                        Orderitem.SaveObjectToXml("", "ClientContactPersonGuid");
                    }

                    Orderitem.SaveObjectToXml(o.Comments, "Comments");
                    Orderitem.SaveObjectToXml(o.Description, "Description");
                    Orderitem.SaveObjectToXml(o.EndDate, "EndDate");
                    Orderitem.SaveObjectToXml(o.FebdokInstallation, "FebdokInstallation");

                    // Same lookup as for the client address, so an order can contribute up to two
                    // addresses to listOfAddress.
                    if (addressCache.ContainsKey(o.InstallationAddress))
                    {
                        Orderitem.SaveObjectToXml(addressCache[o.InstallationAddress].Guid, "InstallationAddressGuid");
                        listOfAddress.AddToListOfAddresses(addressCache[o.InstallationAddress]);
                    }
                    else
                    {
                        Orderitem.SaveObjectToXml("", "InstallationAddressGuid");
                    }

                    Orderitem.SaveObjectToXml(o.InstallationName, "InstallationName");
                    Orderitem.SaveObjectToXml(o.InstallationNumber, "InstallationNumber");
                    Orderitem.SaveObjectToXml(o.LastModified, "LastModified");
                    Orderitem.SaveObjectToXml(o.OrderNumber, "OrderNumber");
                    Orderitem.SaveObjectToXml(o.StartingDate, "StartingDate");
                }
            }
        }

        /// <summary>
        /// A non-null listOfAddress limits the output to the addresses gathered by SaveOrder; only
        /// a null list falls back to the whole cache.
        /// </summary>
        private void SaveAddress(XElement parentnode, Dictionary<int, IAddress> addressCache,
            Dictionary<int, IContactPerson> contactPersonCache, List<IAddress> listOfAddress)
        {
            txt1_3Address.Invoke(new MethodInvoker(delegate { txt1_3Address.IntegerValue = 0; }));

            var listOfAddressCache = listOfAddress ?? addressCache.Select(item => item.Value).ToList();
            if (listOfAddressCache != null && listOfAddressCache.Count > 0)
            {
                var Counter = 0;
                var AddressList = new XElement("AddressList");
                parentnode.Add(AddressList);
                foreach (var item in listOfAddressCache)
                {
                    txt1_3Address.Invoke(new MethodInvoker(delegate { txt1_3Address.IntegerValue = ++Counter; }));

                    var AddressItem = new XElement("Address");
                    AddressItem.SaveAddressToXml(item, "AddressItem");

                    // Contact persons are linked to an address by AddressId equal to the address
                    // ID, so each person is nested under its own address element.
                    var contactPersons =
                        contactPersonCache.Where(cpitem => cpitem.Value.AddressId == item.ID)
                            .Select(cpitem => cpitem.Value)
                            .ToList();

                    if (contactPersons != null && contactPersons.Count > 0)
                    {
                        foreach (var person in contactPersons)
                        {
                            AddressItem.SaveContactPersonToXml(person, "PersonItem");
                        }
                    }

                    AddressList.Add(AddressItem);
                }
            }
        }

        /// <summary>
        /// The ref dictionaries receive file Guid to database Guid pairs for records matched by
        /// content rather than by Guid.
        /// </summary>
        private void LoadAddress(XElement parentnode,ref Dictionary<string, string> convertedAddressGuids, ref Dictionary<string, string> convertedContactPersonGuids)
        {

            IAddress AddressInstance = null;
            IContactPerson ContactPersonInstance = null;
            List<IContactPerson> contactPersonListToAdd = null;
            List<IContactPerson> contactPersonListToUpdate = null;
            List<IContactPerson> listOfAllNewPersonsToStore = new List<IContactPerson>();
            Dictionary<string, IAddress> addressDictionary = null;
            Dictionary<string, List<object>> contactPersonDictionary = null;
            bool newAddress;
            bool addContactPersonToAddress;

            // A file without an AddressList element changes nothing, not even in Backup mode.
            var AddressList = parentnode.Element("AddressList");
            if (AddressList == null) return;

            //When Backup import is done, clean address and contact person tables befire import starts
            if (Backup)
            {

                // In Backup mode both tables are emptied first, so every address and person in the
                // file is inserted as new and no database lookup dictionaries are built.
                _ureg.Addresses.TruncateTable();
                _ureg.ContactPersons.TruncateTable();

            }
            List<IAddress> listOfImportedAddressToAdd = new List<IAddress>();
            List<IAddress> listOfImportedAddressToUpdate = new List<IAddress>();
            Dictionary<string, List<IContactPerson>> listOfImportedContactPersonToAdd = new Dictionary<string, List<IContactPerson>>();

            // The contact person values come back as object lists in the order of the selected
            // fields: index 0 Guid, 1 ID, 2 LastModified, 3 AddressId, 4 Name. The casts below
            // rely on that order.
            if (!Backup)
            {
                //Get all addresses in DB and create a dictionary with GUID as key 
                addressDictionary = _ureg.Addresses.FindAll().ToDictionary(a => a.Guid);

                //Get all contact persons in DB and create a dictionary with GUID as key 
                contactPersonDictionary = _ureg.ContactPersons.FindSelectedValues(new List<FE_ContactPerson>() { FE_ContactPerson.Guid, FE_ContactPerson.ID, FE_ContactPerson.LastModified, FE_ContactPerson.AddressId, FE_ContactPerson.Name }, null).ToDictionary(a => (string)a.ElementAt(0));
            }

            // Counter counts addresses read, CounterNew new addresses and CounterMod addresses
            // updated.
            var addressList = AddressList.Elements("Address");
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            foreach (var item in addressList)
            {
                txt1_3Address.Invoke(new MethodInvoker(delegate { txt1_3Address.IntegerValue = ++Counter; }));
                var AddressItem = item.Element("AddressItem");
                AddressInstance = AddressItem.LoadAddressFromXml();

                newAddress = true;
                addContactPersonToAddress = true;

                // Fresh per-address lists; the add list may be swapped for an already queued list
                // when the address duplicates an earlier one in the file.
                contactPersonListToAdd = new List<IContactPerson>();
                contactPersonListToUpdate = new List<IContactPerson>();

                // This finds duplicates within the file itself, by content, among addresses
                // already queued for insert.
                var searchAddressMatch = listOfImportedAddressToAdd.Find(match => 
                    match.Name == AddressInstance.Name && 
                    match.Department == AddressInstance.Department && 
                    match.StreetAddress == AddressInstance.StreetAddress && 
                    match.PostBox == AddressInstance.PostBox && 
                    match.ZipCode == AddressInstance.ZipCode && 
                    match.AddressUsage == AddressInstance.AddressUsage);

                // Example: two file addresses with equal fields, the second one newer. The second
                // replaces the first in the insert list but keeps the first one's Guid, so both
                // sets of persons end up in one list. Setting addContactPersonToAddress false
                // stops a second Add of the same Guid key, which would throw.
                if (searchAddressMatch != null)
                {
                    //If import address record is newer, remove existing address record from toBeAddedAddressList and add new one.
                    if (AddressInstance.LastModified > searchAddressMatch.LastModified)
                    {
                        listOfImportedAddressToAdd.Remove(searchAddressMatch);
                        listOfImportedAddressToAdd.Add(AddressInstance);
                        AddressInstance.Guid = searchAddressMatch.Guid;
                        AddressInstance.ID = 0;
                        if (listOfImportedContactPersonToAdd.ContainsKey(AddressInstance.Guid))
                        {
                            contactPersonListToAdd = listOfImportedContactPersonToAdd[AddressInstance.Guid];
                            addContactPersonToAddress = false;
                        }
                    }
                    else
                    {
                        AddressInstance = searchAddressMatch;
                        if (listOfImportedContactPersonToAdd.ContainsKey(AddressInstance.Guid))
                        {
                            contactPersonListToAdd = listOfImportedContactPersonToAdd[AddressInstance.Guid];
                            addContactPersonToAddress = false;
                        }
                    }
                    // A duplicate never goes through the database matching below; it is already
                    // queued for insert.
                    newAddress = false;
                }

                // A blank Guid gets a new one so the record can serve as a key in the dictionaries
                // and lookups.
                if (string.IsNullOrWhiteSpace(AddressInstance.Guid))
                {
                    AddressInstance.Guid = FebGuid.CreateIfcGuid();
                }

                if (newAddress)
                {

                    if (Backup)
                    {
                        txt1_4Address.Invoke(new MethodInvoker(delegate { txt1_4Address.IntegerValue = ++CounterNew; }));

                        // Two file addresses sharing a Guid would clash on insert, so the later
                        // one gets a new Guid.
                        if (listOfImportedAddressToAdd.FindIndex(e => e.Guid == AddressInstance.Guid) >= 0)
                        {
                            AddressInstance.Guid = FebGuid.CreateIfcGuid();

                        }

                        AddressInstance.ID = 0;

                        listOfImportedAddressToAdd.Add(AddressInstance);

                    }
                    else if (addressDictionary.ContainsKey(AddressInstance.Guid))
                    {
                        // A Guid match is updated only when the file record is newer. It then
                        // takes the database ID so the update targets that row; otherwise it is
                        // left untouched.
                        if (AddressInstance.LastModified > addressDictionary[AddressInstance.Guid].LastModified)
                        {
                            txt1_5Address.Invoke(new MethodInvoker(delegate { txt1_5Address.IntegerValue = ++CounterMod; }));
                            AddressInstance.ID = addressDictionary[AddressInstance.Guid].ID;
                            
                            listOfImportedAddressToUpdate.Add(AddressInstance);

                        }
                    }


                    else
                    {
                        try
                        {
                            // First throws InvalidOperationException when no database address has
                            // the same fields; the catch below treats the address as new.
                            var searchAddress = addressDictionary.First(a =>
                                    a.Value.Name == AddressInstance.Name &&
                                    a.Value.Department == AddressInstance.Department &&
                                    a.Value.StreetAddress == AddressInstance.StreetAddress &&
                                    a.Value.PostBox == AddressInstance.PostBox &&
                                    a.Value.ZipCode == AddressInstance.ZipCode &&
                                    a.Value.AddressUsage == AddressInstance.AddressUsage);

                            // The file Guid is recorded before being overwritten by the
                            // database Guid, whether or not the file record is newer.
                            convertedAddressGuids[AddressInstance.Guid] = searchAddress.Value.Guid;
                            // The address takes the database ID and Guid, so its persons are
                            // matched against that row and keyed by that Guid.
                            AddressInstance.ID = searchAddress.Value.ID;
                            AddressInstance.Guid = searchAddress.Value.Guid;

                            // Content-matched addresses are still updated only when the file's
                            // LastModified is later.
                            if (AddressInstance.LastModified > searchAddress.Value.LastModified)
                            {
                                txt1_5Address.Invoke(new MethodInvoker(delegate { txt1_5Address.IntegerValue = ++CounterMod; }));

                                listOfImportedAddressToUpdate.Add(AddressInstance);
                            }
                        }
                        catch (InvalidOperationException)
                        {
                            txt1_4Address.Invoke(new MethodInvoker(delegate { txt1_4Address.IntegerValue = ++CounterNew; }));

                            if (listOfImportedAddressToAdd.FindIndex(e => e.Guid == AddressInstance.Guid) >= 0)
                            {
                                AddressInstance.Guid = FebGuid.CreateIfcGuid();

                            }

                            AddressInstance.ID = 0;

                            listOfImportedAddressToAdd.Add(AddressInstance);
                        }

                    }
                }

                // Persons are handled even for duplicate or unchanged addresses, so they can merge
                // into existing or queued records.
                var PersonList = item.Elements("PersonItem");
                foreach (var itemPerson in PersonList)
                {
                    ContactPersonInstance = itemPerson.LoadContactPersonFromXml();
                    bool newContactPerson = true;

                    // This fixed name under addresses whose name starts with this prefix is never
                    // imported.
                    if((ContactPersonInstance.Name == "Ola Eksempel" && AddressInstance.Name.StartsWith("TORLETRA")))
                    {
                        newContactPerson = false;
                    }

                    // Nameless persons are skipped, because later content matching is by name.
                    if (string.IsNullOrWhiteSpace(ContactPersonInstance.Name))
                    {
                        newContactPerson = false;
                    }
                    // Matching here requires both the same name and the same Guid within the
                    // current address's list; a newer copy replaces the queued one.
                    var searchMatch = contactPersonListToAdd.Find(cp => cp.Name == ContactPersonInstance.Name && cp.Guid == ContactPersonInstance.Guid);

                    if (searchMatch != null)
                    {
                        if (ContactPersonInstance.LastModified > searchMatch.LastModified)
                        {

                            contactPersonListToAdd.Remove(searchMatch);
                            contactPersonListToAdd.Add(ContactPersonInstance);
                        }
                        newContactPerson = false;
                    }
               
                    if (newContactPerson)
                    {
                        if (string.IsNullOrWhiteSpace(ContactPersonInstance.Guid))
                        {
                            ContactPersonInstance.Guid = FebGuid.CreateIfcGuid();
                        }

                        if(Backup)
                        {
                            // Guid clashes are checked against all persons queued in this import,
                            // not just those of this address.
                            if (listOfAllNewPersonsToStore.FindIndex(e => e.Guid == ContactPersonInstance.Guid) >= 0)
                            {
                                ContactPersonInstance.Guid = FebGuid.CreateIfcGuid();

                            }

                            contactPersonListToAdd.Add(ContactPersonInstance);
                            listOfAllNewPersonsToStore.Add(ContactPersonInstance);
                        }
                        else if (contactPersonDictionary.ContainsKey(ContactPersonInstance.Guid))
                        {
                            // For an existing person the database ID and AddressId are kept, so an
                            // update leaves the person on its current database address.
                            if (ContactPersonInstance.LastModified > (DateTime)contactPersonDictionary[ContactPersonInstance.Guid][2])
                            {
                                ContactPersonInstance.ID = (int)contactPersonDictionary[ContactPersonInstance.Guid][1];
                                ContactPersonInstance.AddressId = (int)contactPersonDictionary[ContactPersonInstance.Guid][3];

                                contactPersonListToUpdate.Add(ContactPersonInstance);
                            }
                        }
                        else
                        {
                            try
                            {
                                // With a positive address ID the person is searched by name among
                                // the database persons of that address. Otherwise the address is
                                // new, so the person is new too.
                                if (AddressInstance.ID > 0)
                                {
                                    var searchContactPerson = contactPersonDictionary.First(a =>
                                                (int)a.Value[3] == AddressInstance.ID && (string)a.Value[4] == ContactPersonInstance.Name);

                                    // The file Guid is recorded before it is replaced by the
                                    // database Guid.
                                    convertedContactPersonGuids[ContactPersonInstance.Guid] = (string)searchContactPerson.Value[0];
                                    ContactPersonInstance.ID = (int)searchContactPerson.Value[1];
                                    ContactPersonInstance.Guid = (string)searchContactPerson.Value[0];
                                    // Only a newer file record causes an update; an older one is
                                    // dropped.
                                    if (ContactPersonInstance.LastModified > (DateTime)searchContactPerson.Value[2])
                                    {
                                        contactPersonListToUpdate.Add(ContactPersonInstance);
                                    }
                                }
                                else
                                {
                                    if (listOfAllNewPersonsToStore.FindIndex(e => e.Guid == ContactPersonInstance.Guid) >= 0)
                                    {
                                        ContactPersonInstance.Guid = FebGuid.CreateIfcGuid();

                                    }

                                    contactPersonListToAdd.Add(ContactPersonInstance);
                                    listOfAllNewPersonsToStore.Add(ContactPersonInstance);
                                }
                            }
                            catch (InvalidOperationException)
                            {
                                if (listOfAllNewPersonsToStore.FindIndex(e => e.Guid == ContactPersonInstance.Guid) >= 0)
                                {
                                    ContactPersonInstance.Guid = FebGuid.CreateIfcGuid();

                                }

                                contactPersonListToAdd.Add(ContactPersonInstance);
                                listOfAllNewPersonsToStore.Add(ContactPersonInstance);
                            }
                        }
                    }
                }
                try
                {
                    // A reused list is already registered under this Guid, so it is added only for
                    // a list created for this address.
                    if (addContactPersonToAddress && (contactPersonListToAdd.Count > 0))
                    {
                        listOfImportedContactPersonToAdd.Add(AddressInstance.Guid, contactPersonListToAdd);
                    }

                    // Person updates are written per address right away, while inserts wait until
                    // all addresses are stored.
                    if (contactPersonListToUpdate.Count > 0)
                    {
                        _ureg.ContactPersons.UpdateMultiple(contactPersonListToUpdate, false, false);
                    }
                }
                catch (Exception)
                {
                    throw;
                }

            }
            // Addresses are inserted and updated only after the whole file is read, so duplicates
            // within the file are merged first.
            if(listOfImportedAddressToAdd.Count > 0)
            {
                _ureg.Addresses.InsertMultiple(listOfImportedAddressToAdd, false, false);
            }

            if (listOfImportedAddressToUpdate.Count > 0)
            {
                _ureg.Addresses.UpdateMultiple(listOfImportedAddressToUpdate, false, false);
            }

            // Newly inserted addresses had ID 0, so the table is read again to get their database
            // IDs by Guid.
            var loadedAddressDictionary = _ureg.Addresses.FindAll().ToDictionary(a => a.Guid, b => b.ID);

            foreach (var item in listOfImportedContactPersonToAdd)
            {
                // Persons whose address Guid is not found after the inserts are not stored.
                if (loadedAddressDictionary.ContainsKey(item.Key))
                {
                    foreach(var cpitem in item.Value)
                    {
                        // Each queued person gets the database ID of its address before insertion,
                        // which links it to that row.
                        cpitem.AddressId = loadedAddressDictionary[item.Key];
                    }
                    _ureg.ContactPersons.InsertMultiple(item.Value, false, false);
                }
            }
        }
    }
}
