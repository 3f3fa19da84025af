/*
 * Writes registry data into XML under a parent element supplied by the caller: protective devices
 * with their breaker and tripping units, user accounts, installations and projects. Each Save
 * method reads its records from _ureg and adds one list element with a child per record. While it
 * works, it updates a progress text box through the control's thread, so it can run off the UI
 * thread. SaveInst fills caller-owned lists with the addresses and projects that installations
 * refer to, and replaces installationCache. SaveProject writes only the projects referenced by
 * installations if it is given that filled list, which means it must run after SaveInst; given
 * null, it writes every cached project.
 */
using MelmeVik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using SolreRen;
using FebGui.WinForms;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Serializes every protective device, then the distinct breaker units and tripping units
        /// those devices refer to, as three sibling blocks under parentnode.
        /// </summary>
        void SaveProtDev(XElement parentnode)
        {
            var importer = new PdXmlPorter();
            // The porter raises Progress while converting; the handler pushes the running total
            // into the protective-device counter box through the thread-safe helper.
            importer.Progress += (sender, e) =>
            {
                var args = e as PortEventArgs;
                UpdateFebEditIntFromThread(txt8_3ProtDev, args.Counters[CountType.Total]);
            };

            var protdevs = _ureg.ProtectiveDevices.FullFindAll();
            var xels = importer.ListToXml(protdevs);
            // ListToXml can return null, so a block is added only when the porter produced one.
            if (xels != null)
            {
                parentnode.Add(xels);
            }

            var breakerUnitPorter = new BuXmlPorter();
            // Several devices can share one breaker unit, so units are grouped by Guid and the
            // first of each group is kept. For example, three devices that use two distinct units
            // yield two unit elements.
            var bus = protdevs.Select(pd => pd.BreakerUnit).GroupBy(b => b.Guid).Select(g => g.First());
            var xelb = breakerUnitPorter.ListToXml(bus);
            if (xelb != null)
            {
                parentnode.Add(xelb);
            }

            var trippingUnitPorter = new TuXmlPorter();
            var tus = protdevs.Select(pd => pd.TrippingUnit).GroupBy(t => t.Guid).Select(g => g.First());
            var xelt = trippingUnitPorter.ListToXml(tus);
            if (xelt != null)
            {
                parentnode.Add(xelt);
            }
        }

        /// <summary>
        /// Writes each user record as a User element under one UserList element, copying the
        /// account fields one by one, followed by one DialogColor child per dialog colour entry.
        /// </summary>
        void SaveUser(XElement parentnode)
        {
            // Control.Invoke runs the delegate on the thread that owns the text box and blocks
            // until it is done. This resets the counter before counting starts.
            txt5_3User.Invoke(new MethodInvoker(() =>
            {
                txt5_3User.IntegerValue = 0;
            }));

            var users = _ureg.UserPasswords.FindAll();
            // When there are no users, no UserList element is added at all.
            if (users != null && users.Count > 0)
            {
                var counter = 0;
                var xelUsers = new XElement("UserList");
                parentnode.Add(xelUsers);
                foreach (var upwd in users)
                {
                    counter++;
                    // Invoke is synchronous, so the closure reads counter before the next
                    // iteration changes it. The box shows 1, 2, 3 and so on as each user is
                    // processed.
                    txt5_3User.Invoke(new MethodInvoker(() =>
                    {
                        txt5_3User.IntegerValue = counter;
                    }));
                    
                    XElement user = new XElement("User");
                    user.SaveObjectToXml(upwd.Login, "Login");
                    user.SaveObjectToXml(upwd.HashedPassword, "Password");
                    user.SaveObjectToXml(upwd.FebdokSendIsaf, "FebdokSendIsaf");
                    user.SaveObjectToXml(upwd.FullName, "FullName");
                    user.SaveObjectToXml(upwd.FebdokLocalInstallation, "FebdokLocalInstallation");
                    // The user lists are stored as their ToString text rather than as nested
                    // elements.
                    user.SaveObjectToXml(upwd.UserModifyingList.ToString(), "UserModifyingList");
                    user.SaveObjectToXml(upwd.UserReadingList.ToString(), "UserReadingList");
                    user.SaveObjectToXml(upwd.CableListNO, "CableListNO");
                    user.SaveObjectToXml(upwd.CableListDK, "CableListDK");
                    user.SaveObjectToXml(upwd.CableListUK, "CableListUK");
                    user.SaveObjectToXml(upwd.CableListFI, "CableListFI");
                    user.SaveObjectToXml(upwd.CableListSE, "CableListSE");
                    user.SaveObjectToXml(upwd.ProtectiveDeviceList, "ProtectiveDeviceList");
                    user.SaveObjectToXml(upwd.CircuitPrefix, "CircuitPrefix");
                    user.SaveObjectToXml(upwd.DefaultDno, "DefaultDno");
                    user.SaveObjectToXml(upwd.DefaultDnoIsafEmail, "DefaultDnoIsafEmail");
                    user.SaveObjectToXml(upwd.DefaultDnoContactPerson, "DefaultDnoContactPerson");
                    user.SaveObjectToXml(upwd.InstallerIsafEmail, "InstallerIsafEmail");
                    user.SaveObjectToXml(upwd.CableObsolete, "CableObsolete");
                    user.SaveObjectToXml(upwd.ProtectiveDeviceObsolete, "ProtectiveDeviceObsolete");
                    user.SaveObjectToXml(upwd.ProtectiveDeviceListNumber, "ProtectiveDeviceListNumber");
                    user.SaveObjectToXml(upwd.NumberOfModificationsAutomaticSaving, "NumberOfModificationsAutomaticSaving");
                    user.SaveObjectToXml(upwd.ShowStartupDlg, "ShowStartupDlg");
                    user.SaveObjectToXml(upwd.ApplyProjectReg, "ApplyProjectReg");
                    user.SaveObjectToXml(upwd.EdokLogin, "EdokLogin");
                    user.SaveObjectToXml(upwd.EdokPassword, "EdokPassword");
                    user.SaveObjectToXml(upwd.SmtpConfiguration, "SmtpConfiguration");
                    user.SaveObjectToXml(upwd.SmtpServer, "SmtpServer");
                    user.SaveObjectToXml(upwd.SmtpServerLogin, "SmtpServerLogin");
                    user.SaveObjectToXml(upwd.SmtpServerPassword, "SmtpServerPassword");
                    user.SaveObjectToXml(upwd.SmtpServerPort, "SmtpServerPort");
                    user.SaveObjectToXml(upwd.SmtpSSL, "SmtpSSL");
                    user.SaveObjectToXml(upwd.SmtpAuthentication, "SmtpAuthentication");
                    user.SaveObjectToXml(upwd.InstallationGenerateOrder, "InstallationGenerateOrder");

                    // Each colour is stored by its key with separate A, B, G and R channel values,
                    // so the colour can be rebuilt from those four numbers.
                    foreach (var tmp in upwd.DialogColors)
                    {
                        XElement color = new XElement("DialogColor");
                        color.SaveObjectToXml(tmp.Key, "Key");
                        color.SaveObjectToXml(tmp.Value.A, "A");
                        color.SaveObjectToXml(tmp.Value.B, "B");
                        color.SaveObjectToXml(tmp.Value.G, "G");
                        color.SaveObjectToXml(tmp.Value.R, "R");
                        user.Add(color);
                    }
                    xelUsers.Add(user);
                }
            }
        }

        /// <summary>
        /// Writes every installation as an Installation element. References to addresses, contact
        /// persons and projects are replaced by the Guids of those records, looked up in the caches
        /// that map IDs to records.
        /// </summary>
        void SaveInst(XElement parentnode, List<IProject> listOfProjects, List<IAddress> listOfAddress, Dictionary<int, IProject> projectCache, Dictionary<int, IAddress> addressCache, Dictionary<int, IContactPerson> contactPersonCache, ref Dictionary<int, string> installationCache)
        {
            // The box is switched to integer mode before zeroing, so the counter updates in the
            // loop show whole numbers.
            txt4_3Inst.Invoke(new MethodInvoker(() =>
            {
                txt4_3Inst.ValueType = FebEditValueType.IntegerValue;
                txt4_3Inst.IntegerValue = 0;
            }));

            var insts = _ureg.FebdokInstallations.FindAll();
            if (insts != null && insts.Count > 0)
            {
                var counter = 0;
                var xelInsts = new XElement("InstallationList");
                parentnode.Add(xelInsts);
                foreach (var inst in insts)
                {
                    counter++;
                    txt4_3Inst.Invoke(new MethodInvoker(() =>
                    {
                        txt4_3Inst.IntegerValue = counter;
                    }));
                    
                    XElement instxel = new XElement("Installation");
                    xelInsts.Add(instxel);

                    instxel.SaveObjectToXml(inst.CheckedOutBy, "CheckedOutBy");
                    // An address ID that is missing from the cache is written as an empty
                    // AddressGuid. When the address is found, it is also collected into
                    // listOfAddress so the caller can export it.
                    if (addressCache.ContainsKey(inst.Address))
                    {
                        instxel.SaveObjectToXml(addressCache[inst.Address].Guid, "AddressGuid");
                        FebDokPlantXml.AddToListOfAddresses(listOfAddress, addressCache[inst.Address]);
                    }
                    else
                    {
                        instxel.SaveObjectToXml("", "AddressGuid");
                    }
                    instxel.SaveObjectToXml(inst.CheckedOutDate, "CheckedOutDate");
                    if (addressCache.ContainsKey(inst.ClientAddress))
                    {
                        instxel.SaveObjectToXml(addressCache[inst.ClientAddress].Guid, "ClientAddressGuid");
                        FebDokPlantXml.AddToListOfAddresses(listOfAddress, addressCache[inst.ClientAddress]);
                    }
                    else
                    {
                        instxel.SaveObjectToXml("", "ClientAddressGuid");
                    }
                    // Contact persons are only translated to a Guid; unlike addresses, they are
                    // not collected into a list here.
                    if (contactPersonCache.ContainsKey(inst.ClientContactPerson))
                    {
                        instxel.SaveObjectToXml(contactPersonCache[inst.ClientContactPerson].Guid, "ClientContactPersonGuid");
                    }
                    else
                    {
                        instxel.SaveObjectToXml("", "ClientContactPersonGuid");
                    }
                    
                    instxel.SaveObjectToXml(inst.CreationDate, "CreationDate");
                    instxel.SaveObjectToXml(inst.DeclarationOfConformanceSentDate, "DeclarationOfConformanceSentDate");
                    instxel.SaveObjectToXml(inst.DesignBasis, "DesignBasis");
                    instxel.SaveObjectToXml(inst.Edition, "Edition");
                    instxel.SaveObjectToXml(inst.FileName, "FileName");
                    // An installation without a Guid gets a new IFC-style Guid, which is saved
                    // back through _ureg before it is written. This keeps the exported value in
                    // step with the stored record, and it also ends up in installationCache.
                    if (string.IsNullOrWhiteSpace(inst.Guid))
                    {
                        inst.Guid = FebGuid.CreateIfcGuid();
                        _ureg.FebdokInstallations.Update(inst, true, false);
                    }
                    instxel.SaveObjectToXml(inst.Guid, "Guid");
                    // History is converted from its external form to the internal one before
                    // serialization.
                    instxel.SaveObjectToXml(PlantHistory.ExternalHistoryToInternalHistory(inst.History), "History");
                    instxel.SaveObjectToXml(inst.InstallationFileAsBlob, "InstallationFileAsBlob");
                    instxel.SaveObjectToXml(inst.InstallationLicenseOption, "InstallationLicenseOption");
                    instxel.SaveObjectToXml(inst.InstallationStart, "InstallationStart");
                    instxel.SaveObjectToXml(inst.InstallationVersionSaved, "InstallationVersionSaved");
                    instxel.SaveObjectToXml(inst.LastModified, "LastModified");
                    instxel.SaveObjectToXml(inst.LicenseDepartmentId, "LicenseDepartmentId");
                    instxel.SaveObjectToXml(inst.LicenseNumber, "LicenseNumber");
                    instxel.SaveObjectToXml(inst.MainUser, "MainUser");
                    instxel.SaveObjectToXml(inst.ModifyingUsersList.ToString(), "ModifyingUsersList");
                    instxel.SaveObjectToXml(inst.Name, "Name");
                    instxel.SaveObjectToXml(inst.Number, "Number");
                    instxel.SaveObjectToXml(inst.OrderNumber, "OrderNumber");
                    // When the project is cached, the code writes its Guid and then walks the
                    // PrevLevel chain, adding each ancestor until an ID is not found in the cache.
                    // For example, project 7 with PrevLevel 3, where 3 has PrevLevel 0 and 0 is
                    // not cached, adds 7 and 3. Duplicates are skipped by AddToListOfProjects.
                    if (projectCache.ContainsKey(inst.ProjectId))
                    {
                        instxel.SaveObjectToXml(projectCache[inst.ProjectId].Guid, "ProjectGuid");
                        // A null listOfProjects turns off project collection; the Guid is still
                        // written.
                        if (listOfProjects != null)
                        {
                            AddToListOfProjects(listOfProjects, projectCache[inst.ProjectId]);
                            var _pid = projectCache[inst.ProjectId].PrevLevel;
                            while (projectCache.ContainsKey(_pid))
                            {
                                AddToListOfProjects(listOfProjects, projectCache[_pid]);
                                _pid = projectCache[_pid].PrevLevel;
                            }
                        }
                    }
                    else
                    {
                        instxel.SaveObjectToXml("", "ProjectGuid");
                    }
                    instxel.SaveObjectToXml(inst.ProjectName, "ProjectName");
                    instxel.SaveObjectToXml(inst.ReadingUsersList.ToString(), "ReadingUsersList");
                    instxel.SaveObjectToXml(inst.StartAtTransformer, "StartAtTransformer");
                    instxel.SaveObjectToXml(inst.SupplyApplicationFormSentDate, "SupplyApplicationFormSentDate");
                    instxel.SaveObjectToXml(inst.SystemEarthingArrangement, "SystemEarthingArrangement");
                    instxel.SaveObjectToXml(inst.SystemVoltage, "SystemVoltage");
                }

                //Update cache
                installationCache = insts.ToDictionary(a => a.ID, b => b.Guid);

                //Free memory
                insts = null;
                // Clearing the local reference lets this forced collection reclaim the loaded
                // installations, including their file blobs, provided nothing else still holds
                // them.
                GC.Collect();
            }
        }

        /// <summary>
        /// Adds the project only if no project with the same Guid is already in the list. First
        /// throws InvalidOperationException when nothing matches, including on an empty list, and
        /// that exception is the signal to add the project.
        /// </summary>
        void AddToListOfProjects(List<IProject> listOfprojects, IProject project)
        {
            try
            {
                listOfprojects.First(e => e.Guid == project.Guid);
            }
            catch (InvalidOperationException)
            {
                listOfprojects.Add(project);
            }
        }

        /// <summary>
        /// Writes projects as Project elements. Parent and root references are written as Guids
        /// resolved through projectCache.
        /// </summary>
        void SaveProject(XElement parentnode, Dictionary<int, IProject> projectCache, List<IProject> projectList)
        {
            txt3_3Proj.Invoke(new MethodInvoker(() =>
            {
                txt3_3Proj.IntegerValue = 0;
            }));

            var prjs = projectList;
            // With no explicit list, every project in the cache is exported.
            if(projectList == null)
            {
                prjs = projectCache.Select(item => item.Value).ToList();
            }

            // An empty list produces no ProjectList element.
            if (prjs != null && prjs.Count > 0)
            {
                var counter = 0;
                var xelProjs = new XElement("ProjectList");
                parentnode.Add(xelProjs);
                foreach (var prj in prjs)
                {
                    counter++;
                    txt3_3Proj.Invoke(new MethodInvoker(() =>
                    {
                        txt3_3Proj.IntegerValue = counter;
                    }));
                    
                    XElement project = new XElement("Project");
                    project.SaveObjectToXml(prj.Guid, "Guid");
                    project.SaveObjectToXml(prj.LastModified, "LastModified");
                    project.SaveObjectToXml(prj.LicenseDepartmentId, "LicenseDepartmentId");
                    project.SaveObjectToXml(prj.Name, "Name");
                    // A PrevLevel ID that is not in the cache, such as one for a top-level
                    // project, is written as an empty string.
                    if (projectCache.ContainsKey(prj.PrevLevel))
                    {
                        project.SaveObjectToXml(projectCache[(int)prj.PrevLevel].Guid, "PrevLevel");
                    }
                    else
                    {
                        project.SaveObjectToXml("", "PrevLevel");
                    }
                    // A project that is its own root gets an empty Root value. For example, ID 5
                    // with Root 5 writes "", while ID 9 with Root 5 writes the Guid of project 5,
                    // if 5 is cached.
                    if (prj.Root != prj.ID && projectCache.ContainsKey(prj.Root))
                    {
                        project.SaveObjectToXml(projectCache[prj.Root].Guid, "Root");
                    }
                    else
                    {
                        project.SaveObjectToXml("", "Root");
                    }
                    xelProjs.Add(project);
                }
            }
        }
    }
}
