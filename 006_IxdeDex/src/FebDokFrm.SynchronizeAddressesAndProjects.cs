/*
 * Copies addresses with their contact persons, optionally user passwords, and projects from one
 * IUserReg database into another, matching rows by guid rather than by id. For addresses, contact
 * persons and projects, each method first loads the target's guids, ids and timestamps. It then
 * walks the source rows, inserting unknown guids and updating known ones only when the source copy
 * is newer, after swapping in the target's id. Foreign keys are remapped once inserts have
 * produced target ids: contact persons take their address id from a fresh guid-to-id map, and
 * projects take parent and root ids from a reloaded project map. Progress goes to an optional
 * FebMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using SelteVel;



using FebGui;
using FebGui.WinForms;

using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using FebUtil.DbInterface;

namespace IxdeDex {
    public partial class FebDokFrm : FebDokBaseForm {
        #region Sync Update User Administration
        /// <summary>
        /// Synchronize addresses to/from the local database
        /// </summary>
        /// <param name="fromDb">Database to copy from</param>
        /// <param name="toDb">Database to copy to</param>
        /// <param name="fromServer">True if database to copy from is a server</param>
        /// <param name="modifiedAfter">Copy addresses that have been modified or added after this date</param>        
        /// <param name="toAddressCache">Cache of address ids in toDb</param>        
        /// <param name="updateUsers">true to update users records (from UserPasswords)</param>        
        /// <param name="febMsg">Progress window</param>        
        public void SynchronizeAddressesToFromLocalDatabase(IUserReg fromDb, IUserReg toDb, bool fromServer, DateTime modifiedAfter, ref Dictionary<string, int> toAddressCache
                        , FebMessage febMsg = null, bool updateUsers = true) {
            if (false) {
                // Align the ids of the system user and bin addresses in both databases
                List<IAddress> snd;
                List<IAddress> fst;
                if (fromServer) {
                    // From server to remote db
                    fst = fromDb.Addresses.FindAll(
                            CriteriaBase<FE_Address>.Or(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, true), CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartmentDummy, true))
                            , 0, null, new SortCriteria<FE_Address>() { SortEnum = FE_Address.ID, SortAscending = true });
                    snd = toDb.Addresses.FindAll(
                            CriteriaBase<FE_Address>.Or(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, true), CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartmentDummy, true))
                            , 0, null, new SortCriteria<FE_Address>() { SortEnum = FE_Address.ID, SortAscending = true });
                } else {
                    // From remote db to server
                    fst = toDb.Addresses.FindAll(
                            CriteriaBase<FE_Address>.Or(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, true), CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartmentDummy, true))
                            , 0, null, new SortCriteria<FE_Address>() { SortEnum = FE_Address.ID, SortAscending = true });
                    snd = fromDb.Addresses.FindAll(
                            CriteriaBase<FE_Address>.Or(CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseAddress, true), CriteriaBase<FE_Address>.Equals(FE_Address.IsLicenseDepartmentDummy, true))
                            , 0, null, new SortCriteria<FE_Address>() { SortEnum = FE_Address.ID, SortAscending = true });

                }
                for (int i = 0; i < fst.Count; i++) {
                    if (i < snd.Count) {
                        fst[i].ID=snd[i].ID;
                    }
                }

                // Update ids
                if (fromServer) {
                    toDb.Addresses.UpdateMultiple(fst, false, false);
                } else {
                    fromDb.Addresses.UpdateMultiple(fst, false, false);
                }
            }

            // fromCache is filled from toDb below: each entry maps a target address guid to that
            // address's row values.
            Dictionary<string, List<object>> fromCache = null;
            Dictionary<string, List<object>> toCache = null;
            Dictionary<string, List<IContactPerson>> insertContactPersons = new Dictionary<string, List<IContactPerson>>();

            List<IAddress> fromAdrs = null, insertAddresses = new List<IAddress>(), updateAddress = new List<IAddress>();
            List<IContactPerson> insertCps=null, updateCps = null;

            // Values come back per row in the order requested, so later code reads index 0 as
            // guid, 1 as the target id and 2 as LastModified. ToDictionary on the guid throws if
            // two target rows share a guid.
            List<List<object>> to = toDb.Addresses.FindSelectedValues(
                new List<FE_Address> {
                                             FE_Address.Guid
                                             , FE_Address.ID
                                             , FE_Address.LastModified
                } );
            fromCache = (from a in to select a).ToDictionary(a => ((string) a.ElementAt(0)));

            // This is the same layout for every target contact person, with AddressId added at
            // index 3. toCache is keyed by contact person guid.
            to = toDb.ContactPersons.FindSelectedValues(
               new List<FE_ContactPerson> {
                                             FE_ContactPerson.Guid
                                             , FE_ContactPerson.ID
                                             , FE_ContactPerson.LastModified
                                             , FE_ContactPerson.AddressId
                } );
            toCache = (from a in to select a).ToDictionary(a => ((string)a.ElementAt(0)));

            // An empty target gets a full copy of all source addresses regardless of
            // modifiedAfter, and the progress window is not shown on that path. Otherwise only
            // rows with LastModified at or after modifiedAfter are read.
            if (fromCache.Count<= 0) {
                fromAdrs = fromDb.Addresses.FindAll();
            } else {
                // Get addresses existing in fromDb
                fromAdrs = fromDb.Addresses.FindAll(CriteriaBase<FE_Address>.EqualsOrMore(FE_Address.LastModified, modifiedAfter));

                if(fromAdrs.Count>0 && febMsg!=null) {
                    febMsg.Show();
                    febMsg.SetMessage("Synchronizing addresses");
                    febMsg.SetTotalCount(fromAdrs.Count);
                    febMsg.SetActualCount(0);
                }
            }

            // Insert or update
            int cnt = 0;
            foreach (IAddress adr in fromAdrs) {
                cnt++;
                if(febMsg!=null ) {
                    febMsg.SetActualCount(cnt);
                }
                // Get address id and update Address
                int id = adr.ID;
                // A known guid is updated only if the source copy is strictly newer than the
                // target copy. Its id is replaced with the target id so the update hits the right
                // row: source id 5 matching target id 17 leaves adr.ID at 17. Equal or older
                // timestamps drop the address entirely. An unknown guid is queued for insertion
                // with its source id still set.
                if (fromCache.ContainsKey(adr.Guid)) {
                    if (adr.LastModified > (DateTime)fromCache[adr.Guid][2]) {
                        adr.ID = (int)fromCache[adr.Guid][1];
                        updateAddress.Add(adr);
                    }
                } else {
                    insertAddresses.Add(adr);
                }

                // Select contact persons to insert
                insertCps = new List<IContactPerson>();
                updateCps = new List<IContactPerson>();
                // This uses id, captured before adr.ID may have been overwritten with the target
                // id, so the lookup still finds the source contact persons of this address (5 in
                // the example, not 17).
                List<ContactPerson> cps = fromDb.ContactPersons.FindAll(AddressId: id).Cast<ContactPerson>().ToList();
                foreach (ContactPerson cp in cps) {
                    // Existing contact persons that are newer take both their id and their
                    // AddressId from the target row, so they stay attached to the target address
                    // without waiting for address inserts.
                    if (toCache.ContainsKey(cp.Guid)) {
                        if (cp.LastModified > (DateTime)toCache[cp.Guid][2]) {
                            cp.ID = (int)toCache[cp.Guid][1];
                            cp.AddressId = (int)toCache[cp.Guid][3];
                            updateCps.Add(cp);
                        }
                    } else {
                        insertCps.Add(cp);
                    }
                }
                // New contact persons are held back under the address guid because their address
                // may not yet exist in toDb. Dictionary.Add throws if the same address guid
                // appears twice in fromAdrs.
                if (insertCps.Count>0) {
                    insertContactPersons.Add(adr.Guid, insertCps);
                }
                if(updateCps.Count>0) {
                    // Updates are written per address immediately, since they already carry target
                    // ids.
                    toDb.ContactPersons.UpdateMultiple(updateCps, false, false);
                }
            }
            // Address inserts must happen before the guid-to-id map below is built; otherwise
            // contact persons of new addresses would find no target id.
            if (insertAddresses.Count>0) {
                toDb.Addresses.InsertMultiple(insertAddresses, false, false);
            }
            if (updateAddress.Count>0) {
                toDb.Addresses.UpdateMultiple(updateAddress, false, false);
            }

            // Update address ids
            Dictionary<string, int> toAddrId = toDb.Addresses.FindAll().ToDictionary(a => a.Guid, b => b.ID);
            // toAddrId is read after the inserts and updates, so it includes the ids given to
            // newly inserted addresses, and each held-back contact person gets its address's
            // target id. A guid missing from toDb skips that group of contact persons without
            // error.
            foreach (KeyValuePair<string, List<IContactPerson>> kv in insertContactPersons) {
                if (toAddrId.ContainsKey(kv.Key)) {
                    foreach (IContactPerson cp in kv.Value) {
                        cp.AddressId = toAddrId[kv.Key];
                    }
                    toDb.ContactPersons.InsertMultiple(kv.Value, false, false);
                }
            }

            // User passwords are copied only in the server-to-local direction and only when
            // updateUsers is set.
            if(fromServer && updateUsers) {
                // Synchronize user administration 
                // From server, not done from clients because of security reasons
                List<IUserPassword> from = fromDb.UserPasswords.FindAll(CriteriaBase<FE_UserPassword>.EqualsOrMore(FE_UserPassword.LastModified, modifiedAfter));
                Dictionary<string, IUserPassword> to1 = toDb.UserPasswords.FindAll().ToDictionary(A => A.Guid, a => a);

                List<IUserPassword> insertUsers = new List<IUserPassword>();
                List<IUserPassword> updateUserList = new List<IUserPassword>();
                // Unlike addresses, no timestamp comparison is made. Every fetched user whose guid
                // exists in toDb is updated under the target id, and the rest are inserted.
                foreach (IUserPassword up in from) {
                    if (to1.ContainsKey(up.Guid)) {
                        up.ID = to1[up.Guid].ID;
                        updateUserList.Add(up);
                    } else {
                        insertUsers.Add(up);
                    }
                }
                if (insertUsers.Count > 0) {
                    toDb.UserPasswords.InsertMultiple(insertUsers, false);
                }
                if (updateUserList.Count > 0) {
                    toDb.UserPasswords.UpdateMultiple(updateUserList, false);
                }
            }

            fromCache = null; 
            toCache = null;
            insertContactPersons = null;
            fromAdrs = null;
            insertAddresses = null;
            updateAddress = null;
            insertCps = null;
            updateCps = null;

            GC.Collect(); 
        }


        /// <summary>
        /// Synchronize projects to/from the local database
        /// </summary>
        /// <param name="fromDb">Database to copy from</param>
        /// <param name="toDb">Database to copy to</param>
        /// <param name="fromServer">True if projects are copied from server</param>
        /// <param name="modifiedAfter">Copy projects modified or added after this time</param>
        /// <param name="existingProjects">Projects in toDb by guid</param>
        /// <param name="projectIdToGuids">Guids of the projects in fromDb by id</param>
        /// <param name="febMsg">Progress indicator</param>
        public void SynchronizeProjectsToFromLocalDatabase(IUserReg fromDb, IUserReg toDb, bool fromServer, DateTime modifiedAfter, ref Dictionary<string, IProject> existingProjects, 
                ref Dictionary<int, string> projectIdToGuids, FebMessage febMsg = null) {
            if (false) {
                // Align the ids of the obligatory folder projects in both databases
                List<IProject> snd;
                List<IProject> fst;
                if (fromServer) {
                    fst = fromDb.Projects.FindAll(CriteriaBase<FE_Project>.And(CriteriaBase<FE_Project>.IsNotNull(FE_Project.Root)
                            , CriteriaBase<FE_Project>.Equals(FE_Project.PrevLevel, 0))
                            , 0, null, new SortCriteria<FE_Project>() { SortEnum = FE_Project.ID, SortAscending = true });
                    snd = toDb.Projects.FindAll(CriteriaBase<FE_Project>.And(CriteriaBase<FE_Project>.IsNotNull(FE_Project.Root)
                            , CriteriaBase<FE_Project>.Equals(FE_Project.PrevLevel, 0))
                            , 0, null, new SortCriteria<FE_Project>() { SortEnum = FE_Project.ID, SortAscending = true });
                } else {
                    fst = toDb.Projects.FindAll(CriteriaBase<FE_Project>.And(CriteriaBase<FE_Project>.IsNotNull(FE_Project.Root)
                            , CriteriaBase<FE_Project>.Equals(FE_Project.PrevLevel, 0))
                            , 0, null, new SortCriteria<FE_Project>() { SortEnum = FE_Project.ID, SortAscending = true });
                    snd = fromDb.Projects.FindAll(CriteriaBase<FE_Project>.And(CriteriaBase<FE_Project>.IsNotNull(FE_Project.Root)
                            , CriteriaBase<FE_Project>.Equals(FE_Project.PrevLevel, 0))
                            , 0, null, new SortCriteria<FE_Project>() { SortEnum = FE_Project.ID, SortAscending = true });

                }
                for (int i = 0; i < fst.Count; i++) {
                    if (i < snd.Count) {
                        fst[i].ID = snd[i].ID;
                    }
                }

                // Update ids
                (fromServer ? toDb : fromDb).Projects.UpdateMultiple(snd, false);
                if (fromServer) {
                    toDb.Projects.UpdateMultiple(fst, false);
                } else {
                    fromDb.Projects.UpdateMultiple(fst, false);
                }
            }
            
            // Both ref maps are rebuilt here and handed back to the caller. projectIdToGuids
            // covers every source project, not only modified ones, because a changed child may
            // point to an unchanged parent or root whose guid is still needed.
            existingProjects = (from a in toDb.Projects.FindAll() select a).ToDictionary(a => a.Guid);
            projectIdToGuids = (from a in fromDb.Projects.FindAll() select a).ToDictionary(a => a.ID, b=>b.Guid);

            List<IProject> proj1 = null;
            List<IProject> insertProjects = new List<IProject>();
            List<IProject> updateProjects = new List<IProject>();
            List<string> parentChildGuids = new List<string>();
            // As with addresses, an empty target gets every source project and no progress window.
            // Otherwise only projects modified at or after modifiedAfter are read.
            if (existingProjects.Count<=0) {
                proj1 = fromDb.Projects.FindAll();
            } else {
                proj1 = fromDb.Projects.FindAll(CriteriaBase<FE_Project>.EqualsOrMore(FE_Project.LastModified, modifiedAfter));
                if (proj1.Count > 0 && febMsg != null) {
                    febMsg.Show();
                    febMsg.SetMessage("Synchronizing projects");
                    febMsg.SetTotalCount(proj1.Count);
                    febMsg.SetActualCount(0);
                }
            }
            int cnt = 0;
            foreach (IProject proj in proj1) {
                cnt++;
                if (febMsg != null) {
                    febMsg.SetActualCount(cnt);
                }

                // Add the guid, parent's and root's guids to the receivedNodes 
                parentChildGuids.Add(proj.Guid);
                // parentChildGuids is a flat list holding one triple per project: own guid, parent
                // guid, root guid, with a single space meaning no lookup. A top-level project gets
                // its own id as Root, so its triple is (own, space, own). A child with PrevLevel 4
                // and Root 4 becomes (its guid, guid of 4, guid of 4).
                if (proj.PrevLevel==0) {
                    proj.Root = proj.ID;
                    parentChildGuids.Add(" "); // No need to search parent
                } else {
                    // The indexer throws KeyNotFoundException if the parent id is not a source
                    // project id; the root lookup below behaves the same way.
                    string prevGuid = projectIdToGuids[proj.PrevLevel];
                    parentChildGuids.Add(prevGuid);
                }
                // Root stays 0 only for a child whose Root was unset. Its root then falls back to
                // its own target id in the second pass.
                if (proj.Root==0) {
                    parentChildGuids.Add(" "); // No need to search root
                } else {
                    string rootGuid = projectIdToGuids[proj.Root];
                    parentChildGuids.Add(rootGuid);
                }

                // Insert not existing projects otherwise update if more updated
                if (existingProjects.ContainsKey(proj.Guid)) {
                    if (proj.LastModified > existingProjects[proj.Guid].LastModified) {
                        proj.ID = existingProjects[proj.Guid].ID;
                        updateProjects.Add(proj);
                    }
                } else {
                    insertProjects.Add(proj);
                }
            }

            if(insertProjects.Count>0) {
                toDb.Projects.InsertMultiple(insertProjects, false);
            }
            if (updateProjects.Count>0) {
                toDb.Projects.UpdateMultiple(updateProjects, false);
            }

            // The list is reused for the second pass. Clearing it keeps first-pass rows that were
            // already written from being sent again.
            updateProjects.Clear();

            // Reloading supplies target ids for the projects just inserted, which the parent and
            // root lookups need. This map is also what the caller receives through
            // existingProjects.
            existingProjects = (from a in toDb.Projects.FindAll() select a).ToDictionary(a => a.Guid);



            // Update parent and root ids
            for (int i = 0; i < parentChildGuids.Count;i+=3 ) {
                // Each step reads one triple. Only projects present in toDb after the insert are
                // fixed up, and every one of them is queued for update, including projects skipped
                // in the first pass as not newer.
                string proj = parentChildGuids[i];
                if (existingProjects.ContainsKey(proj)) {
                    IProject pr = existingProjects[proj];
                    proj = parentChildGuids[i + 1];
                    // A blank or unresolved parent guid makes the project top-level, with
                    // PrevLevel 0.
                    if(!string.IsNullOrWhiteSpace(proj) && existingProjects.ContainsKey(proj)) {
                        pr.PrevLevel = existingProjects[proj].ID;
                    } else {
                        pr.PrevLevel = 0;
                    }
                    proj = parentChildGuids[i + 2];
                    // An unresolved root falls back to the project's own target id, matching how
                    // top-level projects were given Root = ID.
                    if (!string.IsNullOrWhiteSpace(proj) && existingProjects.ContainsKey(proj)) {
                        pr.Root = existingProjects[proj].ID;
                    } else {
                        pr.Root = pr.ID;
                    }
                    updateProjects.Add(pr);
                }
            }
            // This second write stores the corrected PrevLevel and Root values. The same objects
            // sit in existingProjects, so the caller sees the corrected ids.
            if (updateProjects.Count > 0) {
                toDb.Projects.UpdateMultiple(updateProjects, false);
            }


            proj1 = null;
            insertProjects = null;
            updateProjects = null;
            parentChildGuids = null;

            GC.Collect();
        }

        #endregion
    }
}
