/*
 * Reads an "IsafList" XML section and stores each "Isaf" entry as an installation supply
 * application form. Each form and its part installations are parsed from XML. Every organization
 * and person GUID is first rewritten through the conversion maps and then resolved to a database
 * id through the caches. In non-backup mode, records are sorted into new or modified by comparing
 * them with the GUID, ID and LastModified values already stored. Progress counts go to three text
 * fields through Invoke, and both lists are written with one bulk call each after the loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// The caches map a stored GUID to its database id, and the converted maps map a GUID as
        /// written in the file to the GUID to use instead. The caller must fill all four before
        /// calling. If parentnode has no "IsafList" child, the method does nothing.
        /// </summary>
        private void LoadIsaf(XElement parentnode, Dictionary<string,int> addressCache, Dictionary<string,int> contactPersonCache,Dictionary<string,string> convertedAddressGuids,Dictionary<string,string> convertedContactPersonGuids)
        {
       
            // Declared outside the loop but given a new instance on every pass, so each list entry
            // is a separate object.
            IInstallationSupplyApplicationForm isaf = null;

            XElement eParent = parentnode.Element("IsafList");

            if (eParent != null)
            {
                // Backup replaces the whole table and its part installations, so every parsed record below is treated as new.
                if (Backup)
                {
                    // Part installations are emptied before the forms they belong to.
                    _ureg.InstallationSupplyApplicationFormPartInstallations.TruncateTable();
                    _ureg.InstallationSupplyApplicationForms.TruncateTable();

                }


                List<IInstallationSupplyApplicationForm> isafNews = new List<IInstallationSupplyApplicationForm>();
                List<IInstallationSupplyApplicationForm> isafMods = new List<IInstallationSupplyApplicationForm>();

                // Stays null in Backup mode; only the non-backup branch below reads it.
                Dictionary<string,List<object>> existingIsafData=null;
                if (!Backup)
                {

                    // Each value list holds the requested fields in request order: index 0 is the
                    // Guid (also the key), 1 the ID and 2 LastModified. ToDictionary throws if two
                    // stored rows share a GUID.
                    existingIsafData = _ureg.InstallationSupplyApplicationForms.FindSelectedValues(new List<FE_InstallationSupplyApplicationForm>(new FE_InstallationSupplyApplicationForm[] { FE_InstallationSupplyApplicationForm.Guid, FE_InstallationSupplyApplicationForm.ID, FE_InstallationSupplyApplicationForm.LastModified }), null).ToDictionary(a => (string)a.ElementAt(0));

                }

                var isafNodes = eParent.Elements("Isaf");


                // These counters are captured by the Invoke lambdas. Invoke waits for the UI
                // thread to run the delegate, so each field shows the value at the time of the
                // call.
                int Counter = 0;
                int CounterNew = 0;
                int CounterMod = 0;
                foreach (var Element in isafNodes)
                {
                    Counter++;
                    txt13_3Isaf.Invoke((MethodInvoker)(()=>{
                        txt13_3Isaf.IntegerValue = Counter;
                        
                        
                    }));
                    



                    isaf = new InstallationSupplyApplicationForm();
                    // Fills the new form, including its part installations and organization
                    // objects, from this node.
                    FebDokPlantXml.LoadIsafFromXml(Element, isaf, true);



                    // Starts at 0 so that an organization or person that cannot be resolved leaves
                    // 0, not any value taken from the file.
                    isaf.InstallerAddressId = 0;
                    isaf.InstallerContactId = 0;
                    // The GUID is translated in place first, and only the translated GUID is
                    // looked up. For example, if the file has "A", convertedAddressGuids maps "A"
                    // to "B", and addressCache["B"] is 17, then InstallerAddressId becomes 17. The
                    // contact person is resolved only when the organization was found, so a cached
                    // person under an uncached organization keeps id 0.
                    if (isaf.InstallerOrganization?.Organization?.Guid != null)
                    {
                        if (convertedAddressGuids.ContainsKey(isaf.InstallerOrganization.Organization.Guid))
                        {
                            isaf.InstallerOrganization.Organization.Guid = convertedAddressGuids[isaf.InstallerOrganization.Organization.Guid];
                        }
                        if (addressCache.ContainsKey(isaf.InstallerOrganization.Organization.Guid))
                        {
                            isaf.InstallerAddressId = addressCache[isaf.InstallerOrganization.Organization.Guid];
                            if (isaf.InstallerOrganization.Person?.Guid != null)
                            {
                                if (convertedContactPersonGuids.ContainsKey(isaf.InstallerOrganization.Person.Guid))
                                {
                                    isaf.InstallerOrganization.Person.Guid = convertedContactPersonGuids[isaf.InstallerOrganization.Person.Guid];
                                }
                                if (contactPersonCache.ContainsKey(isaf.InstallerOrganization.Person.Guid))
                                {
                                    isaf.InstallerContactId = contactPersonCache[isaf.InstallerOrganization.Person.Guid];
                                }
                            }
                        }
                    }


                    // The utility side follows the same translate-then-look-up rule as the
                    // installer.
                    isaf.UtilityAddressId = 0;
                    isaf.UtilityContactId = 0;
                    if (isaf.UtilityOrganization?.Organization?.Guid != null)
                    {
                        
                        if (convertedAddressGuids.ContainsKey(isaf.UtilityOrganization.Organization.Guid))
                        {
                            isaf.UtilityOrganization.Organization.Guid = convertedAddressGuids[isaf.UtilityOrganization.Organization.Guid];
                        }
                        if (addressCache.ContainsKey(isaf.UtilityOrganization.Organization.Guid))
                        {
                            isaf.UtilityAddressId = addressCache[isaf.UtilityOrganization.Organization.Guid];
                            if (isaf.UtilityOrganization.Person?.Guid != null)
                            {
                                if (convertedContactPersonGuids.ContainsKey(isaf.UtilityOrganization.Person.Guid))
                                {
                                    isaf.UtilityOrganization.Person.Guid = convertedContactPersonGuids[isaf.UtilityOrganization.Person.Guid];
                                }
                                if (contactPersonCache.ContainsKey(isaf.UtilityOrganization.Person.Guid))
                                {
                                    isaf.UtilityContactId = contactPersonCache[isaf.UtilityOrganization.Person.Guid];
                                }
                            }
                        }
                    }
                    // Each part installation resolves its owner and its utility customer by the
                    // same rule, each with its own address and contact ids reset to 0.
                    foreach (var pi in isaf.PartInstallations)
                    {
                        pi.OwnerAddressId = 0;
                        pi.OwnerContactId = 0;
                        if (pi.OwnerOrganization?.Organization?.Guid != null)
                        {
                            if (convertedAddressGuids.ContainsKey(pi.OwnerOrganization.Organization.Guid))
                            {
                                pi.OwnerOrganization.Organization.Guid = convertedAddressGuids[pi.OwnerOrganization.Organization.Guid];
                            }
                            if (addressCache.ContainsKey(pi.OwnerOrganization.Organization.Guid))
                            {
                                pi.OwnerAddressId = addressCache[pi.OwnerOrganization.Organization.Guid];
                                if (pi.OwnerOrganization.Person?.Guid != null)
                                {
                                    if (convertedContactPersonGuids.ContainsKey(pi.OwnerOrganization.Person.Guid))
                                    {
                                        pi.OwnerOrganization.Person.Guid = convertedContactPersonGuids[pi.OwnerOrganization.Person.Guid];
                                    }
                                    if (contactPersonCache.ContainsKey(pi.OwnerOrganization.Person.Guid))
                                    {
                                        pi.OwnerContactId = contactPersonCache[pi.OwnerOrganization.Person.Guid];
                                    }
                                }
                            }
                        }
                        
                        pi.UtilityCustomerAddressId = 0;
                        pi.UtilityCustomerContactId = 0;
                        if (pi.UtilityCustomerOrganization?.Organization?.Guid != null )
                        {
                            if (convertedAddressGuids.ContainsKey(pi.UtilityCustomerOrganization.Organization.Guid))
                            {
                                pi.UtilityCustomerOrganization.Organization.Guid = convertedAddressGuids[pi.UtilityCustomerOrganization.Organization.Guid];
                            }
                            if (addressCache.ContainsKey(pi.UtilityCustomerOrganization.Organization.Guid))
                            {
                                pi.UtilityCustomerAddressId = addressCache[pi.UtilityCustomerOrganization.Organization.Guid];
                                if (pi.UtilityCustomerOrganization.Person?.Guid != null)
                                {
                                    if (convertedContactPersonGuids.ContainsKey(pi.UtilityCustomerOrganization.Person.Guid))
                                    {
                                        pi.UtilityCustomerOrganization.Person.Guid = convertedContactPersonGuids[pi.UtilityCustomerOrganization.Person.Guid];
                                    }
                                    if (contactPersonCache.ContainsKey(pi.UtilityCustomerOrganization.Person.Guid))
                                    {
                                        pi.UtilityCustomerContactId = contactPersonCache[pi.UtilityCustomerOrganization.Person.Guid];
                                    }
                                }
                            }
                        }
                        // Clears the attached address and contact objects, as is done for the form
                        // below, so that only the resolved ids go into the bulk write.
                        pi.OwnerAddress = pi.UtilityCustomerAddress = null;
                        pi.OwnerContact = pi.UtilityCustomerContact = null;
                    }
                    // The addresses and persons read from the file carry their GUIDs only, and the full insert and update
                    // would take their id (none) for the ids found above: the notice keeps the ids.
                    isaf.InstallerAddress = isaf.UtilityAddress = null;
                    isaf.InstallerContact = isaf.UtilityContact = null;
                    

                    // In Backup mode the tables were emptied above, so every record counts as new
                    // and no stored data is consulted.
                    if (Backup)
                    {
                        CounterNew++;
                        txt13_4Isaf.Invoke((MethodInvoker)(() =>
                        {
                            txt13_4Isaf.IntegerValue = CounterNew;


                        }));
                        isafNews.Add(isaf);
                    }
                    else {
                        // Records are matched by GUID. A known record is updated only when the
                        // file's LastModified is strictly later than the stored one; an equal or
                        // older record is skipped and no counter changes.
                        if (existingIsafData.ContainsKey(isaf.Guid))
                        {
                            if (isaf.LastModified > (DateTime)existingIsafData[isaf.Guid][2])
                            {
                                CounterMod++;
                                txt13_5Isaf.Invoke((MethodInvoker)(() =>
                                {
                                    txt13_5Isaf.IntegerValue = CounterMod;


                                }));
                                // The stored ID is copied onto the parsed record so the update
                                // targets the existing row and not a new one.
                                isaf.ID = (int)existingIsafData[isaf.Guid][1];
                                isafMods.Add(isaf);
                            }
                        }
                        else
                        {
                            // A GUID not found in the stored data is inserted as a new record.
                            CounterNew++;
                            txt13_4Isaf.Invoke((MethodInvoker)(() =>
                            {
                                txt13_4Isaf.IntegerValue = CounterNew;


                            }));
                            isafNews.Add(isaf);
                        }
                    }

                    

                }

                // Nothing is inserted or updated until every node has been parsed and sorted; an
                // empty list skips its call.
                if (isafNews.Count > 0)
                {
                    _ureg.InstallationSupplyApplicationForms.FullInsertMultiple(isafNews);

                    
                }

                if (isafMods.Count > 0)
                {
                    // Updates only the records whose file timestamp was newer, each carrying the
                    // ID taken from the stored data.
                    _ureg.InstallationSupplyApplicationForms.FullUpdateMultiple(isafMods);

                    
                }
                    
            }

        }

    }

}
