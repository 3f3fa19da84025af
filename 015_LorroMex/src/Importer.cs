/*
 * Merges a list of incoming protective devices, each carrying a breaker unit and a tripping unit,
 * into the target database toDb, and counts how many devices were new or changed. The three stored
 * tables are read once up front. For each device the breaker unit, then the tripping unit, then
 * the device itself is matched to a stored record, first by Guid and otherwise by key fields.
 * Matched records are queued for update only when the incoming copy is newer, unmatched ones are
 * queued for insert, and per-country fields are merged according to databaseOriginator. The queues
 * are written once 250 devices are pending and once more at the end, always units before devices,
 * so each device's unit IDs can be copied from its unit objects.
 */
using System;
using System.Collections.Generic;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebGui.WinForms;
using SolreRen;
using FebUtil.Operations;

namespace LorroMex
{
    /// <summary>
    /// Holds only the static import routine and keeps no state of its own between calls.
    /// </summary>
    public class Importer
    {
        /// <summary>
        /// Returns an ImportResult. Total counts every device in listOfPD, New counts devices with
        /// no stored match, and Modified counts devices where a stored unit or device was queued
        /// for update, or where the device matched but one of its units did not. Incoming objects
        /// and the stored objects in the snapshot lists are changed in place: IDs, Guids,
        /// publication flags and country fields. Each FebEdit argument that is not null gets the
        /// same increments as its counter while the devices are processed. An empty listOfPD gives
        /// all-zero counts and writes nothing.
        /// </summary>
        public static ImportResult CopyDataBetweenDatabases(
            List<IProtectiveDevice> listOfPD, ITorletraReg toDb, CountryEnum databaseOriginator, bool supplierImport, bool febDokExport, 
            bool overrideAllCountries = false, FebEdit totalCount = null, FebEdit modifiedCount = null, FebEdit newCount = null)
        {
            // Snapshot of the target tables, taken once. The loops below search these lists but
            // never add to them, so a unit or device inserted earlier in this call is not found
            // here by a later device.
            List<IBreakerUnit> allbus = toDb.BreakerUnits.LazyFindAll();
            List<ITrippingUnit> alltus = toDb.TrippingUnits.LazyFindAll();
            List<IProtectiveDevice> allpds = toDb.ProtectiveDevices.LazyFindAll();

            // The six queues hold pending writes per table, split into inserts and updates. The
            // unit queues are drained together with the device queues whenever 250 devices are
            // pending.
            List<IBreakerUnit> bulistModified = new List<IBreakerUnit>();  // Uppdaterade, till att börja med löstagning vid export till fel supplier
            List<IBreakerUnit> bulistNew = new List<IBreakerUnit>();  // Nya, för att undvika insert och update konflikter
            List<ITrippingUnit> tulistModified = new List<ITrippingUnit>();
            List<ITrippingUnit> tulistNew = new List<ITrippingUnit>();
            List<IProtectiveDevice> pdlistModified = new List<IProtectiveDevice>();
            List<IProtectiveDevice> pdlistNew = new List<IProtectiveDevice>();

            // Guids of every breaker unit and tripping unit already handled in this call. A Guid
            // is added after each device whatever the outcome, and the lists are never cleared at
            // a flush, so a shared unit is queued at most once across all batches.
            List<string> solvedBuGuidsList = new List<string>();
            List<string> solvedTuGuidsList = new List<string>();

            // Accumulates the three counts returned to the caller.
            ImportResult importResult = new ImportResult();

            // Every device passes through the same three stages in order: breaker unit, tripping
            // unit, device. Each stage finds a stored match, decides between insert, update or
            // nothing, and queues the result.
            foreach (IProtectiveDevice pd in listOfPD)
            {
                {
                    // Counted before any matching, so devices that end up unchanged and unwritten
                    // still add to Total.
                    importResult.Total += 1;

                    if (totalCount != null)
                    {
                        totalCount.IntegerValue += 1;
                    }

                    // Set when a stored record was matched and the incoming copy is strictly
                    // newer, whether or not the record was actually queued.
                    bool breakerUnitResult = false;
                    bool trippingUnitResult = false;
                    bool protectiveDeviceResult = false;

                    // Set when no stored match exists, so the record is treated as an insert. For
                    // units this holds even if the Guid check kept the unit out of the insert
                    // queue.
                    bool newBu = false;
                    bool newTu = false;
                    bool newPd = false;

                    // Breaker unit
                    var buidx = allbus.FindIndex(item => item.Guid == pd.BreakerUnit.Guid);

                    // This might lead to duplicates in the dataset if that occurs.
                    if (buidx >= 0 && allbus[buidx].Manufacturer != pd.BreakerUnit.Manufacturer)
                    {
                        // The Guid matched a stored unit of a different manufacturer. The incoming
                        // unit gets a fresh Guid and is treated as unmatched, but the key-field
                        // search below may still match it to another stored unit.
                        pd.BreakerUnit.Guid = FebGuid.CreateGuid();
                        buidx = -1;
                    }

                    // Fallback match on manufacturer, type and rated current, with the first hit
                    // in table order winning. The manufacturer compared is the device's
                    // pd.Manufacturer, not pd.BreakerUnit.Manufacturer. The single & evaluates all
                    // three comparisons but gives the same result as &&.
                    if (buidx < 0)
                    {
                        buidx = allbus.FindIndex(item => 
                            (item.Manufacturer == pd.Manufacturer) & (item.Type == pd.BreakerUnitType) & (item.RatedIn == pd.BreakerUnitRatedIn)
                        );
                    }
                    
                    if (buidx >= 0)
                    {
                        var foundBu = allbus[buidx];

                        // The stored ID is set on both the incoming unit and the device's foreign
                        // key, and the stored Guid replaces the incoming one. This happens even
                        // when nothing is queued below, so the device row always points at the
                        // existing unit.
                        pd.BreakerUnitID = pd.BreakerUnit.ID = foundBu.ID;

                        pd.BreakerUnit.Guid = foundBu.Guid;

                        // Only a strictly newer incoming copy changes anything. With an equal or
                        // older LastModified, nothing is queued for this unit and
                        // breakerUnitResult stays false.
                        if (pd.BreakerUnit.LastModified > foundBu.LastModified)
                        {
                            // Add same supplier as last modifier, it should be the supplier.
                            if (pd.BreakerUnit.ModifiedBy == foundBu.Originator)
                            {
                                // Same supplier: the incoming object itself will be queued and
                                // carries all its own fields. The publication flags are only ever
                                // set to true, never cleared: supplierImport or febDokExport sets
                                // ReleasedForPublication, and febDokExport alone also sets
                                // PublishedForUse.
                                if (supplierImport | febDokExport) // To elprog
                                {
                                    pd.BreakerUnit.ReleasedForPublication = true;
                                }

                                if (febDokExport) // Also febdok
                                {
                                    pd.BreakerUnit.PublishedForUse = true;
                                }

                                // If Fi, Se, UK or No or All is added or removed
                                // Add old if not changed and originator is not that country, others may change or be removed.
                                if (!overrideAllCountries)
                                {
                                    // Without override, only databaseOriginator's country keeps
                                    // the incoming availability, obsolete flag and web page; the
                                    // other countries get their three fields back from the stored
                                    // unit. Example: originator se gives SE from the import and
                                    // DK, FI, NO, UK from the database. If databaseOriginator is
                                    // none of these five values, all five countries come from the
                                    // database.
                                    if (databaseOriginator != CountryEnum.dk)
                                    {
                                        pd.BreakerUnit.AvailableInDK = foundBu.AvailableInDK;
                                        pd.BreakerUnit.ObsoleteDK = foundBu.ObsoleteDK;
                                        pd.BreakerUnit.WebPageDK = foundBu.WebPageDK;
                                    }

                                    if (databaseOriginator != CountryEnum.fi)
                                    {
                                        pd.BreakerUnit.AvailableInFI = foundBu.AvailableInFI;
                                        pd.BreakerUnit.ObsoleteFI = foundBu.ObsoleteFI;
                                        pd.BreakerUnit.WebPageFI = foundBu.WebPageFI;
                                    }

                                    if (databaseOriginator != CountryEnum.no)
                                    {
                                        pd.BreakerUnit.AvailableInNO = foundBu.AvailableInNO;
                                        pd.BreakerUnit.ObsoleteNO = foundBu.ObsoleteNO;
                                        pd.BreakerUnit.WebPageNO = foundBu.WebPageNO;
                                    }

                                    if (databaseOriginator != CountryEnum.se)
                                    {
                                        pd.BreakerUnit.AvailableInSE = foundBu.AvailableInSE;
                                        pd.BreakerUnit.ObsoleteSE = foundBu.ObsoleteSE;
                                        pd.BreakerUnit.WebPageSE = foundBu.WebPageSE;
                                    }

                                    if (databaseOriginator != CountryEnum.uk)
                                    {
                                        pd.BreakerUnit.AvailableInUK = foundBu.AvailableInUK;
                                        pd.BreakerUnit.ObsoleteUK = foundBu.ObsoleteUK;
                                        pd.BreakerUnit.WebPageUK = foundBu.WebPageUK;
                                    }
                                }

                                // Queues the incoming object, not foundBu, so the stored object in
                                // allbus is not changed in this branch.
                                if (solvedBuGuidsList.FindIndex(item => item == pd.BreakerUnit.Guid) < 0)
                                {
                                    bulistModified.Add(pd.BreakerUnit);
                                }
                            }
                            else // Change supplier
                            {
                                // Different supplier: the stored unit is kept and updated instead.
                                // foundBu is the object inside allbus, so these changes are also
                                // seen by any later device that matches the same stored unit. Of
                                // the incoming copy, only the country fields copied below are
                                // written.
                                if (supplierImport | febDokExport) // To elprog
                                {
                                    foundBu.ReleasedForPublication = true;
                                }

                                if (febDokExport) // Also febdok
                                {
                                    foundBu.PublishedForUse = true;
                                }

                                // The inverse of the same-supplier merge: the import supplies only
                                // the originator's country, or all five countries with
                                // overrideAllCountries. Example: originator fi without override
                                // changes only AvailableInFI, ObsoleteFI and WebPageFI on the
                                // stored unit. If databaseOriginator is none of the five values
                                // and there is no override, only the flags above change.
                                if ((databaseOriginator == CountryEnum.dk) | overrideAllCountries)
                                {
                                    foundBu.AvailableInDK = pd.BreakerUnit.AvailableInDK;
                                    foundBu.ObsoleteDK = pd.BreakerUnit.ObsoleteDK;
                                    foundBu.WebPageDK = pd.BreakerUnit.WebPageDK;
                                }

                                if ((databaseOriginator == CountryEnum.fi) | overrideAllCountries)
                                {
                                    foundBu.AvailableInFI = pd.BreakerUnit.AvailableInFI;
                                    foundBu.ObsoleteFI = pd.BreakerUnit.ObsoleteFI;
                                    foundBu.WebPageFI = pd.BreakerUnit.WebPageFI;
                                }

                                if ((databaseOriginator == CountryEnum.no) | overrideAllCountries)
                                {
                                    foundBu.AvailableInNO = pd.BreakerUnit.AvailableInNO;
                                    foundBu.ObsoleteNO = pd.BreakerUnit.ObsoleteNO;
                                    foundBu.WebPageNO = pd.BreakerUnit.WebPageNO;
                                }

                                if ((databaseOriginator == CountryEnum.se) | overrideAllCountries)
                                {
                                    foundBu.AvailableInSE = pd.BreakerUnit.AvailableInSE;
                                    foundBu.ObsoleteSE = pd.BreakerUnit.ObsoleteSE;
                                    foundBu.WebPageSE = pd.BreakerUnit.WebPageSE;
                                }

                                if ((databaseOriginator == CountryEnum.uk) | overrideAllCountries)
                                {
                                    foundBu.AvailableInUK = pd.BreakerUnit.AvailableInUK;
                                    foundBu.ObsoleteUK = pd.BreakerUnit.ObsoleteUK;
                                    foundBu.WebPageUK = pd.BreakerUnit.WebPageUK;
                                }

                                // pd.BreakerUnit.Guid already equals foundBu.Guid here, so this is
                                // the same dedupe key as in the other branches.
                                if (solvedBuGuidsList.FindIndex(item => item == pd.BreakerUnit.Guid) < 0)
                                {
                                    bulistModified.Add(foundBu);
                                }

                            }

                            // Set in both branches, so the device counts as modified whenever a
                            // newer breaker unit copy arrived. This holds even when the Guid check
                            // kept the unit out of the queue.
                            breakerUnitResult = true;
                        }
                    }
                    else
                    {
                        // Unmatched: the incoming unit gets the same publication flags and is
                        // queued for insert. Its ID is not touched here; the device's
                        // BreakerUnitID is copied from it at flush time.
                        if (supplierImport | febDokExport) // To elprog
                        {
                            pd.BreakerUnit.ReleasedForPublication = true;
                        }

                        if (febDokExport) // Also febdok
                        {
                            pd.BreakerUnit.PublishedForUse = true;
                        }

                        newBu = true;

                        // A second device carrying the same new unit Guid again finds no match in
                        // allbus, because new units are never added to it. It reaches this branch
                        // again, and this check keeps the unit out of the insert queue a second
                        // time.
                        if (solvedBuGuidsList.FindIndex(item => item == pd.BreakerUnit.Guid) < 0)
                        {
                            bulistNew.Add(pd.BreakerUnit);
                        }
                    }

                    // Recorded even when the unit was unchanged. The first device with a given
                    // unit Guid therefore decides for the whole call: later devices with that Guid
                    // never queue it, even if their copy is newer.
                    solvedBuGuidsList.Add(pd.BreakerUnit.Guid);

                    // Tripping unit
                    var tuidx = alltus.FindIndex(item => item.Guid == pd.TrippingUnit.Guid);

                    // This might lead to duplicates in the dataset if that occurs.
                    if (tuidx >= 0 && alltus[tuidx].Manufacturer != pd.TrippingUnit.Manufacturer)
                    {
                        // Same manufacturer-mismatch rule as for breaker units: a fresh Guid, then
                        // the key-field search.
                        pd.TrippingUnit.Guid = FebGuid.CreateGuid();
                        tuidx = -1;
                    }

                    if (tuidx < 0)
                    {
                        // Tripping units are matched on manufacturer, again the device's, and type
                        // only; unlike breaker units, no rated current is part of the key.
                        tuidx = alltus.FindIndex(item => 
                            (item.Manufacturer == pd.Manufacturer) & (item.Type == pd.TrippingUnitType)
                        );
                    }

                    if (tuidx >= 0)
                    {
                        var foundTu = alltus[tuidx];

                        // As for breaker units, the stored ID and Guid are taken over whether or
                        // not anything is queued.
                        pd.TrippingUnitID = pd.TrippingUnit.ID = foundTu.ID;

                        pd.TrippingUnit.Guid = foundTu.Guid;

                        // Strictly newer copies only. Equal timestamps leave the tripping unit
                        // unqueued and trippingUnitResult false.
                        if (pd.TrippingUnit.LastModified > foundTu.LastModified)
                        {
                            // Add same supplier as last modifier, it should be the supplier.
                            if (pd.TrippingUnit.ModifiedBy == foundTu.Originator)
                            {
                                // Same supplier as the stored originator: the incoming tripping
                                // unit replaces the stored one, with publication flags only ever
                                // raised.
                                if (supplierImport | febDokExport) // To elprog
                                {
                                    pd.TrippingUnit.ReleasedForPublication = true;
                                }

                                if (febDokExport) // Also febdok
                                {
                                    pd.TrippingUnit.PublishedForUse = true;
                                }

                                // If Fi, Se, UK or No or All is added or removed
                                // Add old if not changed and originator is not that country, others may change or be removed.
                                if (!overrideAllCountries)
                                {
                                    // The same per-country merge as for breaker units: without
                                    // override, every country except databaseOriginator keeps its
                                    // stored values.
                                    if (databaseOriginator != CountryEnum.dk)
                                    {
                                        pd.TrippingUnit.AvailableInDK = foundTu.AvailableInDK;
                                        pd.TrippingUnit.ObsoleteDK = foundTu.ObsoleteDK;
                                        pd.TrippingUnit.WebPageDK = foundTu.WebPageDK;
                                    }

                                    if (databaseOriginator != CountryEnum.fi)
                                    {
                                        pd.TrippingUnit.AvailableInFI = foundTu.AvailableInFI;
                                        pd.TrippingUnit.ObsoleteFI = foundTu.ObsoleteFI;
                                        pd.TrippingUnit.WebPageFI = foundTu.WebPageFI;
                                    }

                                    if (databaseOriginator != CountryEnum.no)
                                    {
                                        pd.TrippingUnit.AvailableInNO = foundTu.AvailableInNO;
                                        pd.TrippingUnit.ObsoleteNO = foundTu.ObsoleteNO;
                                        pd.TrippingUnit.WebPageNO = foundTu.WebPageNO;
                                    }

                                    if (databaseOriginator != CountryEnum.se)
                                    {
                                        pd.TrippingUnit.AvailableInSE = foundTu.AvailableInSE;
                                        pd.TrippingUnit.ObsoleteSE = foundTu.ObsoleteSE;
                                        pd.TrippingUnit.WebPageSE = foundTu.WebPageSE;
                                    }

                                    if (databaseOriginator != CountryEnum.uk)
                                    {
                                        pd.TrippingUnit.AvailableInUK = foundTu.AvailableInUK;
                                        pd.TrippingUnit.ObsoleteUK = foundTu.ObsoleteUK;
                                        pd.TrippingUnit.WebPageUK = foundTu.WebPageUK;
                                    }
                                }

                                // Queues the incoming tripping unit unless its Guid was already
                                // handled in this call.
                                if (solvedTuGuidsList.FindIndex(item => item == pd.TrippingUnit.Guid) < 0)
                                {
                                    tulistModified.Add(pd.TrippingUnit);
                                }
                            }
                            else // Change supplier
                            {
                                // Different supplier: the stored tripping unit in alltus is
                                // updated in place and queued instead of the incoming one.
                                if (supplierImport | febDokExport) // To elprog
                                {
                                    foundTu.ReleasedForPublication = true;
                                }

                                if (febDokExport) // Also febdok
                                {
                                    foundTu.PublishedForUse = true;
                                }

                                // Copies only the originator's country, or all five with
                                // overrideAllCountries, from the import into the stored unit.
                                if ((databaseOriginator == CountryEnum.dk) | overrideAllCountries)
                                {
                                    foundTu.AvailableInDK = pd.TrippingUnit.AvailableInDK;
                                    foundTu.ObsoleteDK = pd.TrippingUnit.ObsoleteDK;
                                    foundTu.WebPageDK = pd.TrippingUnit.WebPageDK;
                                }

                                if ((databaseOriginator == CountryEnum.fi) | overrideAllCountries)
                                {
                                    foundTu.AvailableInFI = pd.TrippingUnit.AvailableInFI;
                                    foundTu.ObsoleteFI = pd.TrippingUnit.ObsoleteFI;
                                    foundTu.WebPageFI = pd.TrippingUnit.WebPageFI;
                                }

                                if ((databaseOriginator == CountryEnum.no) | overrideAllCountries)
                                {
                                    foundTu.AvailableInNO = pd.TrippingUnit.AvailableInNO;
                                    foundTu.ObsoleteNO = pd.TrippingUnit.ObsoleteNO;
                                    foundTu.WebPageNO = pd.TrippingUnit.WebPageNO;
                                }

                                if ((databaseOriginator == CountryEnum.se) | overrideAllCountries)
                                {
                                    foundTu.AvailableInSE = pd.TrippingUnit.AvailableInSE;
                                    foundTu.ObsoleteSE = pd.TrippingUnit.ObsoleteSE;
                                    foundTu.WebPageSE = pd.TrippingUnit.WebPageSE;
                                }

                                if ((databaseOriginator == CountryEnum.uk) | overrideAllCountries)
                                {
                                    foundTu.AvailableInUK = pd.TrippingUnit.AvailableInUK;
                                    foundTu.ObsoleteUK = pd.TrippingUnit.ObsoleteUK;
                                    foundTu.WebPageUK = pd.TrippingUnit.WebPageUK;
                                }

                                if (solvedTuGuidsList.FindIndex(item => item == pd.TrippingUnit.Guid) < 0)
                                {
                                    tulistModified.Add(foundTu);
                                }
                            }

                            // Set even when the Guid check kept the unit out of the queue, so it
                            // still counts toward Modified.
                            trippingUnitResult = true;
                        }
                    }
                    else
                    {
                        // An unmatched tripping unit is queued for insert with its publication
                        // flags set as requested.
                        if (supplierImport | febDokExport) // To elprog
                        {
                            pd.TrippingUnit.ReleasedForPublication = true;
                        }

                        if (febDokExport) // Also febdok
                        {
                            pd.TrippingUnit.PublishedForUse = true;
                        }

                        newTu = true;

                        // Prevents a second insert when several devices in this call carry the
                        // same new tripping unit Guid.
                        if (solvedTuGuidsList.FindIndex(item => item == pd.TrippingUnit.Guid) < 0)
                        {
                            tulistNew.Add(pd.TrippingUnit);
                        }
                    }

                    // As with breaker units, the first device with a given tripping unit Guid
                    // decides for the whole call.
                    solvedTuGuidsList.Add(pd.TrippingUnit.Guid);

                    // Protective device
                    var pdidx = allpds.FindIndex(item => item.Guid == pd.Guid);

                    // This might lead to duplicates in the dataset if that occurs.
                    if (pdidx >= 0 && allpds[pdidx].Manufacturer != pd.Manufacturer)
                    {
                        // A device Guid owned by another manufacturer's device is discarded and
                        // replaced, as for the units.
                        pd.Guid = FebGuid.CreateGuid();
                        pdidx = -1;
                    }

                    // The fallback needs all seven key fields to be equal: manufacturer, breaker
                    // type, breaker rating, performance class, protection rating, tripping type
                    // and InRCD. The first match in table order is used.
                    if (pdidx < 0)
                    {
                        // No Guid this time, so this crucial number needs to be the same (typnr)
                        pdidx = allpds.FindIndex(item =>
                            (item.Manufacturer == pd.Manufacturer) & (item.BreakerUnitType == pd.BreakerUnitType) & (item.BreakerUnitRatedIn == pd.BreakerUnitRatedIn)
                                            & (item.PerformanceClass == pd.PerformanceClass) & (item.RatedInProtection == pd.RatedInProtection) & (item.TrippingUnitType == pd.TrippingUnitType)
                                            & (item.InRCD == pd.InRCD)
                        );
                    }

                    if (pdidx >= 0)
                    {
                        var foundPd = allpds[pdidx];

                        // pd takes the stored ID and Guid even when it is not queued below.
                        pd.ID = foundPd.ID;

                        pd.Guid = foundPd.Guid;

                        // Devices have no handled-Guid list. If two incoming devices match the
                        // same stored device and both are newer, both are queued for update.
                        if (pd.LastModified > foundPd.LastModified)
                        {
                            // Add same supplier as last modifier, it should be the supplier.
                            if (pd.ModifiedBy == foundPd.Originator)
                            {
                                // Same supplier: the incoming device object is queued as is, after
                                // its publication flags and, without override, its non-originator
                                // countries are set.
                                if (supplierImport | febDokExport) // To elprog
                                {
                                    pd.ReleasedForPublication = true;
                                }

                                if (febDokExport) // Also febdok
                                {
                                    pd.PublishedForUse = true;
                                }

                                // If Fi, Se, UK or No or All is added or removed
                                // Add old if not changed and originator is not that country, others may change or be removed.
                                if (!overrideAllCountries)
                                {
                                    // Same per-country merge as for the units: without override,
                                    // the stored values for every country except
                                    // databaseOriginator are copied back onto the incoming device.
                                    if (databaseOriginator != CountryEnum.dk)
                                    {
                                        pd.AvailableInDK = foundPd.AvailableInDK;
                                        pd.ObsoleteDK = foundPd.ObsoleteDK;
                                        pd.WebPageDK = foundPd.WebPageDK;
                                    }

                                    if (databaseOriginator != CountryEnum.fi)
                                    {
                                        pd.AvailableInFI = foundPd.AvailableInFI;
                                        pd.ObsoleteFI = foundPd.ObsoleteFI;
                                        pd.WebPageFI = foundPd.WebPageFI;
                                    }

                                    if (databaseOriginator != CountryEnum.no)
                                    {
                                        pd.AvailableInNO = foundPd.AvailableInNO;
                                        pd.ObsoleteNO = foundPd.ObsoleteNO;
                                        pd.WebPageNO = foundPd.WebPageNO;
                                    }

                                    if (databaseOriginator != CountryEnum.se)
                                    {
                                        pd.AvailableInSE = foundPd.AvailableInSE;
                                        pd.ObsoleteSE = foundPd.ObsoleteSE;
                                        pd.WebPageSE = foundPd.WebPageSE;
                                    }

                                    if (databaseOriginator != CountryEnum.uk)
                                    {
                                        pd.AvailableInUK = foundPd.AvailableInUK;
                                        pd.ObsoleteUK = foundPd.ObsoleteUK;
                                        pd.WebPageUK = foundPd.WebPageUK;
                                    }
                                }

                                // pd keeps its own BreakerUnit and TrippingUnit objects. Their IDs
                                // were set to the stored units' IDs in the stages above whenever a
                                // match was found.
                                pdlistModified.Add(pd);
                            }
                            else // Change supplier
                            {
                                // Different supplier: the stored device in allpds is updated in
                                // place and queued, so later devices matching it see these
                                // changes.
                                if (supplierImport | febDokExport) // To elprog
                                {
                                    foundPd.ReleasedForPublication = true;
                                }

                                if (febDokExport) // Also febdok
                                {
                                    foundPd.PublishedForUse = true;
                                }

                                // Only the originator's country, or all five with
                                // overrideAllCountries, is taken from the incoming device.
                                if ((databaseOriginator == CountryEnum.dk) | overrideAllCountries)
                                {
                                    foundPd.AvailableInDK = pd.AvailableInDK;
                                    foundPd.ObsoleteDK = pd.ObsoleteDK;
                                    foundPd.WebPageDK = pd.WebPageDK;
                                }

                                if ((databaseOriginator == CountryEnum.fi) | overrideAllCountries)
                                {
                                    foundPd.AvailableInFI = pd.AvailableInFI;
                                    foundPd.ObsoleteFI = pd.ObsoleteFI;
                                    foundPd.WebPageFI = pd.WebPageFI;
                                }

                                if ((databaseOriginator == CountryEnum.no) | overrideAllCountries)
                                {
                                    foundPd.AvailableInNO = pd.AvailableInNO;
                                    foundPd.ObsoleteNO = pd.ObsoleteNO;
                                    foundPd.WebPageNO = pd.WebPageNO;
                                }

                                if ((databaseOriginator == CountryEnum.se) | overrideAllCountries)
                                {
                                    foundPd.AvailableInSE = pd.AvailableInSE;
                                    foundPd.ObsoleteSE = pd.ObsoleteSE;
                                    foundPd.WebPageSE = pd.WebPageSE;
                                }

                                if ((databaseOriginator == CountryEnum.uk) | overrideAllCountries)
                                {
                                    foundPd.AvailableInUK = pd.AvailableInUK;
                                    foundPd.ObsoleteUK = pd.ObsoleteUK;
                                    foundPd.WebPageUK = pd.WebPageUK;
                                }

                                // The stored object is queued; the incoming pd is not written in
                                // this branch.
                                pdlistModified.Add(foundPd);
                            }

                            // Counts toward Modified only for matched devices with a strictly
                            // newer incoming copy.
                            protectiveDeviceResult = true;
                        }
                    }
                    else
                    {
                        // An unmatched device gets its publication flags and is queued for insert.
                        // Its unit IDs are filled in from its unit objects just before the device
                        // rows are written.
                        if (supplierImport | febDokExport) // To elprog
                        {
                            pd.ReleasedForPublication = true;
                        }

                        if (febDokExport) // Also febdok
                        {
                            pd.PublishedForUse = true;
                        }

                        newPd = true;

                        pdlistNew.Add(pd);
                    }

                    // A new device counts as New, and the new-unit flags are cleared so that new
                    // units alone do not also count it as Modified. A newer copy of an existing
                    // unit still does. Example: a new device whose breaker unit matched an older
                    // stored unit adds 1 to New and 1 to Modified.
                    if (newPd)
                    {
                        importResult.New += 1;

                        if (newCount != null)
                        {
                            newCount.IntegerValue += 1;
                        }

                        newBu = false; newTu = false;
                    }
                    // Single | evaluates every flag. A device adds at most 1 to Modified, however
                    // many of its parts changed.
                    if (breakerUnitResult | newBu | trippingUnitResult | newTu | protectiveDeviceResult)
                    {
                        importResult.Modified += 1;

                        if (modifiedCount != null)
                        {
                            modifiedCount.IntegerValue += 1;
                        }
                    }
                }

                // Each device adds at most one entry to the two device queues, so the sum reaches
                // exactly 250 and the queues are empty again after this flush.
                if (pdlistNew.Count + pdlistModified.Count == 250)
                {
                    // Units are written before devices, and inserts before updates within each
                    // table. Device rows then copy BreakerUnitID and TrippingUnitID from their
                    // unit objects as they stand after those writes.
                    if (bulistNew.Count > 0)
                    {
                        toDb.BreakerUnits.FullInsertMultiple(bulistNew);
                        bulistNew.Clear();
                    }

                    if (bulistModified.Count > 0)
                    {
                        // The in-loop update passes true as its last argument; the final flush
                        // below passes false.
                        toDb.BreakerUnits.FullUpdateMultiple(bulistModified, false, true);
                        bulistModified.Clear();
                    }

                    if (tulistNew.Count > 0)
                    {
                        toDb.TrippingUnits.FullInsertMultiple(tulistNew);
                        tulistNew.Clear();
                    }

                    if (tulistModified.Count > 0)
                    {
                        toDb.TrippingUnits.FullUpdateMultiple(tulistModified, false, true);
                        tulistModified.Clear();
                    }

                    // Refreshes each queued device's unit IDs from its unit objects right before
                    // the device rows are written. For matched units this repeats the stored ID
                    // set during matching.
                    foreach (IProtectiveDevice pdnew in pdlistNew)
                    {
                        pdnew.BreakerUnitID = pdnew.BreakerUnit.ID;
                        pdnew.TrippingUnitID = pdnew.TrippingUnit.ID;
                    }
                    
                    foreach (IProtectiveDevice pdmod in pdlistModified)
                    {
                        pdmod.BreakerUnitID = pdmod.BreakerUnit.ID;
                        pdmod.TrippingUnitID = pdmod.TrippingUnit.ID;
                    }
                    
                    // New devices are inserted before modified ones are updated, in the same order
                    // as the final flush.
                    if (pdlistNew.Count > 0)
                {
                    toDb.ProtectiveDevices.InsertMultiple(pdlistNew);
                    pdlistNew.Clear();
                }

                // Clearing the queue starts the next batch of 250 from zero.
                if (pdlistModified.Count > 0)
                {
                    toDb.ProtectiveDevices.UpdateMultiple(pdlistModified);
                    pdlistModified.Clear();
                }
                 }
            }

            // Handle leftovers from the 250 step loop above.
            {
                // Writes what is left after the last full batch, in the same order as the in-loop
                // flush. If listOfPD held an exact multiple of 250 written devices, the device
                // queues are already empty here, but unit queues may still hold units queued by
                // devices that were left unchanged.
                if (bulistNew.Count > 0)
                {
                    toDb.BreakerUnits.FullInsertMultiple(bulistNew);
                }

                if (bulistModified.Count > 0)
                {
                    // Unlike the in-loop unit updates, this call passes false as its last
                    // argument.
                    toDb.BreakerUnits.FullUpdateMultiple(bulistModified, false, false);
                }

                if (tulistNew.Count > 0)
                {
                    toDb.TrippingUnits.FullInsertMultiple(tulistNew);
                }

                if (tulistModified.Count > 0)
                {
                    toDb.TrippingUnits.FullUpdateMultiple(tulistModified, false, false);
                }

                // The unit IDs are copied after the unit writes above and before the device writes
                // below; this order must be kept.
                foreach (IProtectiveDevice pdnew in pdlistNew)
                {
                    pdnew.BreakerUnitID = pdnew.BreakerUnit.ID;
                    pdnew.TrippingUnitID = pdnew.TrippingUnit.ID;
                }

                foreach (IProtectiveDevice pdmod in pdlistModified)
                {
                    pdmod.BreakerUnitID = pdmod.BreakerUnit.ID;
                    pdmod.TrippingUnitID = pdmod.TrippingUnit.ID;
                }

                // Inserts the remaining new devices, then updates the remaining modified ones.
                if (pdlistNew.Count > 0)
                {
                    toDb.ProtectiveDevices.InsertMultiple(pdlistNew);
                }

                if (pdlistModified.Count > 0)
                {
                    toDb.ProtectiveDevices.UpdateMultiple(pdlistModified);
                }
                 }

            // The counts cover every device in listOfPD, including those for which nothing was
            // written.
            return importResult;
        }
    }
}
