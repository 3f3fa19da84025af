/*
 * Keeps plant-wide tallies of the cables, busbar trunking systems, protective devices, device
 * tables, transformers, generators and UPS units that circuits use, so each distinct article is
 * stored once and circuits share that stored instance. The Add methods look an article up by its
 * identifying fields or by Guid and date, and change its counts; a negative count subtracts.
 * Entries whose counts fall to zero or below are dropped, and the shared instance that the caller
 * should store back is returned. The circuit walkers pass every cable, device and unit of a
 * circuit, and optionally of its downstream distributors, through those Add methods.
 * ClearCountsInLists zeroes counts while keeping entries, so a new walk counts into the same
 * objects, and RemoveEmptyItems then drops what no circuit counted. Before a protective device is
 * counted, rebranding checks can replace old manufacturer names across the list, asking the user
 * during selection and acting silently while adding.
 */
using FebGui.WinForms;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelmeVik
{
    /// <summary>
    /// Holds the plant-wide tallies; each list entry wraps one shared article instance plus its
    /// usage counts, and the lists are public so callers can read or change them directly.
    /// </summary>
    public class FebOverviewLists
    {
        #region Lists
        /// <summary>
        /// List of unique cables in a plant
        /// </summary>
        public List<CableAppliedCount> ListOfCables = new List<CableAppliedCount>();

        /// <summary>
        /// List of unique BTSs in a plant
        /// </summary>
        public List<BtsAppliedCount> ListOfBTSs = new List<BtsAppliedCount>();

        /// <summary>
        /// List of unique protective devices in a plant
        /// </summary>
        public List<ProtectiveDeviceAppliedCount> ListOfProtectiveDevices = new List<ProtectiveDeviceAppliedCount>();

        /// <summary>
        /// List of protective device tables
        /// </summary>
        public List<ProtectiveDeviceTableApplied> ListOfProtectiveDeviceTables = new List<ProtectiveDeviceTableApplied>();

        /// <summary>
        /// List of unique transformers in a plant
        /// </summary>
        public List<TransformerAppliedCount> ListOfTransformers = new List<TransformerAppliedCount>();

        /// <summary>
        /// List of unique generators in a plant
        /// </summary>
        public List<GeneratorAppliedCount> ListOfGenerators = new List<GeneratorAppliedCount>();

        /// <summary>
        /// List of unique UPSs in a plant
        /// </summary>
        public List<UpsAppliedCount> ListOfUPSs = new List<UpsAppliedCount>();
        #endregion

        #region Temp/local variables
        /// <summary>
        /// Plant whose licence and user data the whole-list rebranding check reads; it must be set
        /// through FebPlant before CheckForRebrandingOfProtectiveDevices runs, because that method
        /// dereferences it without a null test.
        /// </summary>
        private FebDokPlant _FebPlant;

        public FebDokPlant FebPlant
        {
            set => _FebPlant = value;
            get => _FebPlant;
        }
        #endregion

        #region Manufacturer lists
        /// <summary>
        /// Add a cable to the list of cables in plant
        /// </summary>
        /// <param name="cableApplied"></param>
        /// <returns></returns>
        public CableApplied AddCableApplied(CableApplied cableApplied)
        {
            // A null cable yields null and leaves the list unchanged.
            if (cableApplied == null)
                return null;

            // First throws InvalidOperationException when nothing matches, so the catch block is
            // the not-found path.
            try
            {
                // An entry matches on manufacturer, cable id and last-modified date, so two
                // versions of one cable with different dates are kept as separate entries. On a
                // match the stored instance is returned and no count changes. A one-argument call
                // binds to this overload rather than to the one with optional length and count,
                // because C# prefers the candidate that needs no default arguments.
                return ListOfCables.First(item => item.CableAppliedInstance.Manufacturer == cableApplied.CableUsed.Manufacturer && item.CableAppliedInstance.CableUsed.CableId == cableApplied.CableUsed.CableId && item.CableAppliedInstance.CableUsed.LastModified == cableApplied.CableUsed.LastModified).CableAppliedInstance;
            }
            catch (InvalidOperationException)
            {
                // Unknown cable: it is stored as a new entry, and the argument itself becomes the
                // shared instance that is returned below.
                ListOfCables.Add(new CableAppliedCount(cableApplied));
            }

            return cableApplied;
        }

        /// <summary>
        /// Add a cable to the list of cables in plant along with its length
        /// </summary>
        /// <param name="cableApplied"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public CableApplied AddCableApplied(CableApplied cableApplied, double length = 0, int count = 1)
        {
            if (cableApplied == null)
                return null;

            // Lookup uses the same three keys as the one-argument overload; a miss raises
            // InvalidOperationException and falls into the catch.
            try
            {
                var cac = ListOfCables.First(item => item.CableAppliedInstance.Manufacturer == cableApplied.CableUsed.Manufacturer && item.CableAppliedInstance.CableUsed.CableId == cableApplied.CableUsed.CableId && item.CableAppliedInstance.CableUsed.LastModified == cableApplied.CableUsed.LastModified);
                // Length is scaled by count because each instance carries the full length; e.g.
                // length 40 with count 3 adds 120 to TotalLength and 3 to NoOfInstances. A
                // negative count subtracts in the same way.
                cac.TotalLength += count * length;
                cac.NoOfInstances += count;
                // At zero instances or below the entry is removed, and execution falls through to
                // return the argument rather than null; e.g. an entry at 2 instances and length
                // 100, hit with count -2 and length 50, ends at 0 and 0 and is dropped.
                if (cac.NoOfInstances <= 0)
                    ListOfCables.Remove(cac);
                else
                    return cac.CableAppliedInstance;
            }
            catch (InvalidOperationException)
            {
                // A new entry starts with count instances and count × length in total; e.g. count
                // 3 and length 25 give 3 and 75. It is added whatever the sign of count.
                ListOfCables.Add(new CableAppliedCount(cableApplied, count, count * length));
            }

            return cableApplied;
        }

        /// <summary>
        /// Add a cable with a Guid along with its length
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="lastModified"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public CableApplied AddCableApplied(string guid, DateTime? lastModified, double length = 0, int count = 1)
        {
            // A blank Guid yields null; this overload never creates entries, so it only adjusts
            // cables already in the list.
            if (string.IsNullOrWhiteSpace(guid))
                return null;

            // Matches by Guid and, when lastModified is given, by that exact date as well; a null
            // lastModified matches any version, and the first such entry in list order wins.
            CableAppliedCount cac = ListOfCables.FirstOrDefault(item => item.CableAppliedInstance.CableUsed.Guid == guid && ((item.CableAppliedInstance.CableUsed.LastModified == lastModified) || lastModified == null));
            // Not found gives null without adding anything, unlike the object overloads.
            if (cac == null)
                return null;

            // Same scaling as the object overload, so a negative count with the original length
            // undoes an earlier add.
            cac.TotalLength += count * length;
            cac.NoOfInstances += count;
            // Dropping to zero or below removes the entry and returns null, which tells the caller
            // the cable is no longer counted.
            if (cac.NoOfInstances <= 0)
            {
                ListOfCables.Remove(cac);
                return null;
            }

            return cac.CableAppliedInstance;
        }

        /// <summary>
        /// Looks up by manufacturer and cable id only and ignores the date, so when several
        /// versions are stored the earliest-added one is returned; null when none matches.
        /// </summary>
        public CableApplied GetCableAppliedObject(string manufacturer, string cableId)
        {
            try
            {
                return ListOfCables.First(item => item.CableAppliedInstance.CableUsed.Manufacturer == manufacturer && item.CableAppliedInstance.CableUsed.CableId == cableId).CableAppliedInstance;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Add a BTS to busbarTrunkingsApplied
        /// </summary>
        /// <param name="btsApplied"></param>
        /// <returns></returns>
        public BtsApplied AddBtsApplied(BtsApplied btsApplied, double length = 0)
        {
            // A null BTS yields null with no list change.
            if (btsApplied == null)
                return null;

            try
            {
                // Match keys are manufacturer, busbar trunking id and last-modified date;
                // InvalidOperationException from First means no match.
                var bac = ListOfBTSs.First(item => item.BtsAppliedInstance.BtsUsed.Manufacturer == btsApplied.BtsUsed.Manufacturer && item.BtsAppliedInstance.BtsUsed.BusbarTrunkingId == btsApplied.BtsUsed.BusbarTrunkingId && item.BtsAppliedInstance.BtsUsed.LastModified == btsApplied.BtsUsed.LastModified);
                // Each call counts exactly one instance and adds the given length; with no count
                // parameter, this overload cannot subtract instances.
                bac.TotalLength += length;
                bac.NoOfInstances ++;
                // Removal returns null here, while a fresh entry returns the argument.
                if (bac.NoOfInstances <= 0)
                {
                    ListOfBTSs.Remove(bac);
                    return null;
                }
                else
                    return bac.BtsAppliedInstance;              
            }
            catch (InvalidOperationException)
            {
                // The new entry is built from the BTS and this length, and the argument becomes
                // the shared instance.
                ListOfBTSs.Add(new BtsAppliedCount(btsApplied, length));
            }

            return btsApplied;
        }

        /// <summary>
        /// Add a BTS with a Guid
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="lastModified"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public BtsApplied AddBtsApplied(string guid, DateTime? lastModified, double length = 0)
        {
            // A blank Guid yields null; like the cable Guid overload, this one only updates
            // existing entries.
            if (string.IsNullOrWhiteSpace(guid))
                return null;

            // The Guid must match, and so must the date unless lastModified is null, in which case
            // any version matches.
            BtsAppliedCount bac = ListOfBTSs.FirstOrDefault(item => item.BtsAppliedInstance.BtsUsed.Guid == guid && ((item.BtsAppliedInstance.BtsUsed.LastModified == lastModified) || lastModified == null));
            if (bac == null)
                return null;

            // One instance and the given length are added per call, whatever the date rule
            // matched.
            bac.TotalLength += length;
            bac.NoOfInstances++;
            if (bac.NoOfInstances <= 0)
            {
                ListOfBTSs.Remove(bac);
                return null;
            }

            return bac.BtsAppliedInstance;
        }

        /// <summary>
        /// Returns the first BTS with this manufacturer and id regardless of date, or null.
        /// </summary>
        public BtsApplied GetBtsAppliedObject(string manufacturer, string busbarTrunkingId)
        {
            try
            {
                return ListOfBTSs.First(item => item.BtsAppliedInstance.BtsUsed.Manufacturer == manufacturer && item.BtsAppliedInstance.BtsUsed.BusbarTrunkingId == busbarTrunkingId).BtsAppliedInstance;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Add a protective device to the list of protective devices in a plant
        /// </summary>
        /// <param name="pdApplied"></param>
        /// <returns></returns>
        public ProtectiveDeviceApplied AddProtectiveDeviceApplied(ProtectiveDeviceApplied pdApplied)
        {
            // A null device yields null and leaves the list unchanged.
            if (pdApplied == null)
                return null;

            try
            {
                // Matches on seven device fields plus the date. A stored entry whose LastModified
                // is DateTime's default value (year 1) matches any incoming date, so undated
                // stored entries take in dated ones. On a match the stored instance is returned
                // and no counter changes.
                return ListOfProtectiveDevices.First(item => item.ProtectiveDeviceAppliedInstance.Manufacturer == pdApplied.Manufacturer
                && item.ProtectiveDeviceAppliedInstance.BreakerUnitType == pdApplied.BreakerUnitType
                && item.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn == pdApplied.BreakerUnitRatedIn
                && item.ProtectiveDeviceAppliedInstance.PerformanceClass == pdApplied.PerformanceClass
                && item.ProtectiveDeviceAppliedInstance.RatedInProtection == pdApplied.RatedInProtection
                && item.ProtectiveDeviceAppliedInstance.InRCD == pdApplied.InRCD
                && item.ProtectiveDeviceAppliedInstance.TrippingUnitType == pdApplied.TrippingUnitType
                && (item.ProtectiveDeviceAppliedInstance.LastModified == pdApplied.LastModified || item.ProtectiveDeviceAppliedInstance.LastModified == new DateTime(1, 1, 1, 0, 0, 0))).ProtectiveDeviceAppliedInstance;
            }
            catch (InvalidOperationException)
            {
                // Not found: a new entry wraps the argument, and the argument becomes the shared
                // instance.
                ListOfProtectiveDevices.Add(new ProtectiveDeviceAppliedCount(pdApplied));
            }

            return pdApplied;
        }

        /// <summary>
        /// Counts noOfDevices of this device in the pole slot chosen for the arrangement and
        /// returns the shared instance; a negative noOfDevices subtracts and may remove the entry.
        /// </summary>
        public ProtectiveDeviceApplied AddProtectiveDeviceApplied(ProtectiveDeviceApplied pdApplied, FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors, int noOfDevices)
        {
            if (pdApplied == null)
                return null;

            // GetArticleNumberIndex picks the pole variant for this arrangement and conductor
            // count; the switch below maps 0 to 1-pole through 5 to 3-pole with neutral, and any
            // other value changes no counter.
            int index = pdApplied.GetArticleNumberIndex(liveConductorArrangement, noOfDesignConductors);

            // For the 1-pole variant one device is needed per line, so the count is multiplied:
            // e.g. 2 devices on a three-line arrangement give 6 one-pole units, and on a two-line
            // arrangement 4. Any other arrangement keeps the count as given.
            int noOfOneDevices = noOfDevices;
            if (index == 0)
            {
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(liveConductorArrangement))
                    noOfOneDevices = noOfDevices * 3;
                else if (FebUtil.Entities.LiveConductorArrangement.Is2Line(liveConductorArrangement))
                    noOfOneDevices = noOfDevices * 2;
            }

            try
            {
                // Same match rule as the one-argument overload, including the default-date
                // wildcard on the stored entry; a miss throws and the catch creates the entry.
                var pdAppliedCount = ListOfProtectiveDevices.First(item =>
                    item.ProtectiveDeviceAppliedInstance.Manufacturer == pdApplied.Manufacturer
                    && item.ProtectiveDeviceAppliedInstance.BreakerUnitType == pdApplied.BreakerUnitType
                    && item.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn == pdApplied.BreakerUnitRatedIn
                    && item.ProtectiveDeviceAppliedInstance.PerformanceClass == pdApplied.PerformanceClass
                    && item.ProtectiveDeviceAppliedInstance.RatedInProtection == pdApplied.RatedInProtection
                    && item.ProtectiveDeviceAppliedInstance.InRCD == pdApplied.InRCD
                    && item.ProtectiveDeviceAppliedInstance.TrippingUnitType == pdApplied.TrippingUnitType
                    && (item.ProtectiveDeviceAppliedInstance.LastModified == pdApplied.LastModified || item.ProtectiveDeviceAppliedInstance.LastModified == new DateTime(1, 1, 1, 0, 0, 0)));

                // Adds to the counter of one pole variant only, so a single entry can hold usage
                // of several variants at once.
                switch (index)
                {
                    // 1-pole
                    case 0:
                        pdAppliedCount.CountInUse1p += noOfOneDevices; break;
                    // 2-pole
                    case 1:
                        pdAppliedCount.CountInUse2p += noOfOneDevices; break;
                    // 3-pole
                    case 2:
                        pdAppliedCount.CountInUse3p += noOfOneDevices; break;
                    // 4-pole
                    case 3:
                        pdAppliedCount.CountInUse4p += noOfOneDevices; break;
                    // 1-pole with Neutral
                    case 4:
                        pdAppliedCount.CountInUse1pN += noOfOneDevices; break;
                    // 3-pole with Neutral
                    case 5:
                        pdAppliedCount.CountInUse3pN += noOfOneDevices; break;
                }

                // The entry survives while the six counters sum above zero; e.g. 1-pole 3 and
                // 3-pole -3 sum to 0 and remove it, after which the argument is returned.
                if (pdAppliedCount.CountInUse1p + pdAppliedCount.CountInUse2p + pdAppliedCount.CountInUse3p + pdAppliedCount.CountInUse4p + pdAppliedCount.CountInUse1pN + pdAppliedCount.CountInUse3pN <= 0)
                    ListOfProtectiveDevices.Remove(pdAppliedCount);
                else
                {
                    // The stored instance takes the argument's date, so an undated entry that was
                    // matched through the wildcard becomes dated and stops acting as a wildcard,
                    // unless the argument was undated too.
                    pdAppliedCount.ProtectiveDeviceAppliedInstance.LastModified = pdApplied.LastModified;
                    return pdAppliedCount.ProtectiveDeviceAppliedInstance;
                }
            }
            catch (InvalidOperationException)
            {
                // New entry: only the counter of the chosen variant is set, the argument itself
                // becomes the shared instance, and the entry is added even when the count is zero
                // or negative.
                ProtectiveDeviceAppliedCount pdAppliedCount = new ProtectiveDeviceAppliedCount(pdApplied);

                switch (index)
                {
                    // 1-pole
                    case 0:
                        pdAppliedCount.CountInUse1p = noOfOneDevices; break;
                    // 2-pole
                    case 1:
                        pdAppliedCount.CountInUse2p = noOfOneDevices; break;
                    // 3-pole
                    case 2:
                        pdAppliedCount.CountInUse3p = noOfOneDevices; break;
                    // 4-pole
                    case 3:
                        pdAppliedCount.CountInUse4p = noOfOneDevices; break;
                    // 1-pole with Neutral
                    case 4:
                        pdAppliedCount.CountInUse1pN = noOfOneDevices; break;
                    // 3-pole with Neutral
                    case 5:
                        pdAppliedCount.CountInUse3pN = noOfOneDevices; break;
                }

                ListOfProtectiveDevices.Add(pdAppliedCount);
            }
            return pdApplied;
        }

        /// <summary>
        /// Add a protective device with a Guid along for selection tool
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="lastModified"></param>
        /// <param name="liveConductorArrangement"></param>
        /// <param name="noOfDesignConductors"></param>
        /// <param name="noOfDevices"></param>
        /// <returns></returns>
        public ProtectiveDeviceApplied AddProtectiveDeviceApplied(string guid, DateTime lastModified, FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors, int noOfDevices)
        {
            // A blank Guid yields null; no entry is ever created here.
            if (string.IsNullOrWhiteSpace(guid))
                return null;

            try
            {
                // FirstOrDefault returns null instead of throwing. Here the wildcard is on the
                // argument: a lastModified equal to DateTime's default value matches any stored
                // date.
                var pdAppliedCount = ListOfProtectiveDevices.FirstOrDefault(item => item.ProtectiveDeviceAppliedInstance.Guid == guid && ((item.ProtectiveDeviceAppliedInstance.LastModified == lastModified) || lastModified == new DateTime(1, 1, 1, 0, 0, 0)));
                if (pdAppliedCount == null)
                    return null;

                // The variant index comes from the stored instance, because this overload has only
                // the Guid to go on.
                int index = pdAppliedCount.ProtectiveDeviceAppliedInstance.GetArticleNumberIndex(liveConductorArrangement, noOfDesignConductors);

                // Same per-line multiplication as the object overload: 1 device on a two-line
                // arrangement counts as 2 one-pole units.
                int noOfOneDevices = noOfDevices;
                if (index == 0)
                {
                    if (FebUtil.Entities.LiveConductorArrangement.Is3Line(liveConductorArrangement))
                        noOfOneDevices = noOfDevices * 3;
                    else if (FebUtil.Entities.LiveConductorArrangement.Is2Line(liveConductorArrangement))
                        noOfOneDevices = noOfDevices * 2;
                }

                switch (index)
                {
                    // 1-pole
                    case 0:
                        pdAppliedCount.CountInUse1p += noOfOneDevices; break;
                    // 2-pole
                    case 1:
                        pdAppliedCount.CountInUse2p += noOfOneDevices; break;
                    // 3-pole
                    case 2:
                        pdAppliedCount.CountInUse3p += noOfOneDevices; break;
                    // 4-pole
                    case 3:
                        pdAppliedCount.CountInUse4p += noOfOneDevices; break;
                    // 1-pole with Neutral
                    case 4:
                        pdAppliedCount.CountInUse1pN += noOfOneDevices; break;
                    // 3-pole with Neutral
                    case 5:
                        pdAppliedCount.CountInUse3pN += noOfOneDevices; break;
                }

                // If all six counters sum to zero or below, the entry is removed and null signals
                // that the device is no longer used; otherwise the stored date is left unchanged,
                // unlike the object overload.
                if (pdAppliedCount.CountInUse1p + pdAppliedCount.CountInUse2p + pdAppliedCount.CountInUse3p + pdAppliedCount.CountInUse4p + pdAppliedCount.CountInUse1pN + pdAppliedCount.CountInUse3pN <= 0)
                {
                    ListOfProtectiveDevices.Remove(pdAppliedCount);
                    return null;
                }
                else
                    return pdAppliedCount.ProtectiveDeviceAppliedInstance;
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException from the steps above also yields null.
                return null;
            }
        }

        /// <summary>
        /// Finds a device by the seven identifying fields, compared in the same order as the Add
        /// match, and ignores the date; returns the first such entry's instance or null.
        /// </summary>
        public ProtectiveDeviceApplied GetProtectiveDeviceAppliedObject(string manufacturer, string breakerUnitType, double breakerUnitUltimateCurrent, string performanceClass, double nominalCurrent, double ratedResidualReleaseCurrent, string trippingUnitType)
        {
            try
            {
                return ListOfProtectiveDevices.First(item => item.ProtectiveDeviceAppliedInstance.Manufacturer == manufacturer
                && item.ProtectiveDeviceAppliedInstance.BreakerUnitType == breakerUnitType
                && item.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn == breakerUnitUltimateCurrent
                && item.ProtectiveDeviceAppliedInstance.PerformanceClass == performanceClass
                && item.ProtectiveDeviceAppliedInstance.RatedInProtection == nominalCurrent
                && item.ProtectiveDeviceAppliedInstance.InRCD == ratedResidualReleaseCurrent
                && item.ProtectiveDeviceAppliedInstance.TrippingUnitType == trippingUnitType).ProtectiveDeviceAppliedInstance;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Guid lookup in which a default-date argument matches any stored date; null when nothing
        /// matches.
        /// </summary>
        public ProtectiveDeviceApplied GetProtectiveDeviceAppliedObject(string guid, DateTime lastModified)
        {
            ProtectiveDeviceAppliedCount pdAppliedCount = ListOfProtectiveDevices.FirstOrDefault(item => item.ProtectiveDeviceAppliedInstance.Guid == guid && ((item.ProtectiveDeviceAppliedInstance.LastModified == lastModified) || lastModified == new DateTime(1, 1, 1, 0, 0, 0)));
            if (pdAppliedCount == null)
                return null;

            return pdAppliedCount.ProtectiveDeviceAppliedInstance;
        }

        /// <summary>
        /// Add a protective device tables used
        /// </summary>
        /// <param name="pdtApplied"></param>
        public void AddProtectiveDeviceTableApplied(ProtectiveDeviceTableApplied pdtApplied, bool addItems)
        {
            // A null table is ignored.
            if (pdtApplied == null)
                return;

            // A table matches on Guid and date, and a default-date argument matches any stored
            // date.
            ProtectiveDeviceTableApplied pdt = ListOfProtectiveDeviceTables.FirstOrDefault(item => item.Guid == pdtApplied.Guid && (item.LastModified == pdtApplied.LastModified || pdtApplied.LastModified == new DateTime(1, 1, 1, 0, 0, 0)));
            if (pdt != null)
            {
                // Known table: only its use count rises, and the argument is not stored.
                pdt.CountInUse++;
                return;
            }
            else
            {
                // New table: the list keeps the passed object itself, with its count set to 1
                // whatever it held before.
                pdtApplied.CountInUse = 1;
                ListOfProtectiveDeviceTables.Add(pdtApplied);
            }
        }

        public ProtectiveDeviceTableApplied GetProtectiveDeviceTableAppliedObject(string guid, DateTime lastModified)
        {
            // Same Guid-and-date rule as the add; returns null when the table is absent.
            return ListOfProtectiveDeviceTables.FirstOrDefault(item => item.Guid == guid && (item.LastModified == lastModified || lastModified == new DateTime(1, 1, 1, 0, 0, 0)));
        }

        /// <summary>
        /// Overload for AddTransformerApplied with count paramater since we usually don't want to input the count
        /// </summary>
        /// <param name="transformerApplied"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserTransformer AddTransformerApplied(FebUtil.Entities.IUserTransformer transformerApplied)
        {
            // A null transformer yields null.
            if (transformerApplied == null)
                return null;

            try
            {
                // Matches by manufacturer, type designation and date. A match returns the stored
                // instance without counting, and one-argument calls bind here rather than to the
                // count overload.
                return ListOfTransformers.First(item => item.TransformerApplied.TransformerManufacturer == transformerApplied.TransformerManufacturer && item.TransformerApplied.TransformerTypeDesignation == transformerApplied.TransformerTypeDesignation && item.TransformerApplied.LastModified == transformerApplied.LastModified).TransformerApplied;
            }
            catch (InvalidOperationException)
            {
                // An unknown transformer becomes a new entry, and the argument is returned as the
                // shared instance.
                ListOfTransformers.Add(new TransformerAppliedCount(transformerApplied));
            }

            return transformerApplied;
        }

        /// <summary>
        /// Add a transformer to the list of transformers in the plant
        /// </summary>
        /// <param name="transformerApplied"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserTransformer AddTransformerApplied(FebUtil.Entities.IUserTransformer transformerApplied, int count = 1)
        {
            // A null transformer yields null with no list change.
            if (transformerApplied == null)
                return null;

            try
            {
                // Same three keys as the overload above; a miss throws into the catch.
                var tac = ListOfTransformers.First(item => item.TransformerApplied.TransformerManufacturer == transformerApplied.TransformerManufacturer && item.TransformerApplied.TransformerTypeDesignation == transformerApplied.TransformerTypeDesignation && item.TransformerApplied.LastModified == transformerApplied.LastModified);
                // count is added, so a negative count subtracts; at zero or below the entry is
                // removed and the argument is returned.
                tac.NoOfInstances += count;
                if (tac.NoOfInstances <= 0)
                    ListOfTransformers.Remove(tac);
                else
                    return tac.TransformerApplied;
            }
            catch (InvalidOperationException)
            {
                // A new entry is built with the value 1, and the argument becomes the shared
                // instance.
                ListOfTransformers.Add(new TransformerAppliedCount(transformerApplied, 1));
            }

            return transformerApplied;
        }

        /// <summary>
        /// Add a transformer with a Guid
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserTransformer AddTransformerApplied(string guid, int count = 1)
        {
            // A blank Guid yields null; only existing entries are adjusted.
            if (string.IsNullOrWhiteSpace(guid))
                return null;

            try
            {
                // The Guid alone identifies the entry here; the date is not compared.
                var tac = ListOfTransformers.First(item => item.TransformerApplied.Guid == guid);
                tac.NoOfInstances += count;
                // Zero or below removes the entry and returns null; a missing Guid also ends in
                // null through the catch.
                if (tac.NoOfInstances <= 0)
                {
                    ListOfTransformers.Remove(tac);
                    return null;
                }
                else
                    return tac.TransformerApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// First match by manufacturer and type designation, ignoring the date; null if none.
        /// </summary>
        public FebUtil.Entities.IUserTransformer GetTransformerAppliedObject(string manufacturer, string typeDesignation)
        {
            try
            {
                return ListOfTransformers.First(item => item.TransformerApplied.TransformerManufacturer == manufacturer && item.TransformerApplied.TransformerTypeDesignation == typeDesignation).TransformerApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Guid lookup without a date; null if the transformer is absent.
        /// </summary>
        public FebUtil.Entities.IUserTransformer GetTransformerAppliedObject(string guid)
        {
            try
            {
                return ListOfTransformers.First(item => item.TransformerApplied.Guid == guid).TransformerApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Overload for AddGeneratorApplied with count paramater since we usually don't want to input the count
        /// </summary>
        /// <param name="generatorApplied"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserGenerator AddGeneratorApplied(FebUtil.Entities.IUserGenerator generatorApplied)
        {
            // A null generator yields null.
            if (generatorApplied == null)
                return null;

            try
            {
                // Same pattern as transformers: manufacturer, type designation and date identify a
                // generator, and a match returns the stored instance uncounted.
                return ListOfGenerators.First(item => item.GeneratorApplied.GeneratorManufacturer == generatorApplied.GeneratorManufacturer && item.GeneratorApplied.GeneratorTypeDesignation == generatorApplied.GeneratorTypeDesignation && item.GeneratorApplied.LastModified == generatorApplied.LastModified).GeneratorApplied;
            }
            catch (InvalidOperationException)
            {
                // An unknown generator is stored, and the argument becomes the shared instance.
                ListOfGenerators.Add(new GeneratorAppliedCount(generatorApplied));
            }

            return generatorApplied;
        }

        /// <summary>
        /// Add a generator to the list of generators in the plant
        /// </summary>
        /// <param name="generatorApplied"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserGenerator AddGeneratorApplied(FebUtil.Entities.IUserGenerator generatorApplied, int count = 1)
        {
            // A null generator yields null with no list change.
            if (generatorApplied == null)
                return null;

            try
            {
                // A miss on the three keys throws InvalidOperationException and falls into the
                // catch.
                var gac = ListOfGenerators.First(item => item.GeneratorApplied.GeneratorManufacturer == generatorApplied.GeneratorManufacturer && item.GeneratorApplied.GeneratorTypeDesignation == generatorApplied.GeneratorTypeDesignation && item.GeneratorApplied.LastModified == generatorApplied.LastModified);
                // Adds count, which may be negative; at zero or below the entry is removed and the
                // argument is returned instead of the stored instance.
                gac.NoOfInstances += count;
                if (gac.NoOfInstances <= 0)
                    ListOfGenerators.Remove(gac);
                else
                    return gac.GeneratorApplied;
            }
            catch (InvalidOperationException)
            {
                // A new entry is built with the value 1, and the argument is returned.
                ListOfGenerators.Add(new GeneratorAppliedCount(generatorApplied, 1));
            }

            return generatorApplied;
        }

        /// <summary>
        /// Add a generator with a Guid
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserGenerator AddGeneratorApplied(string guid, int count = 1)
        {
            // A blank Guid yields null; no entry is created by this overload.
            if (string.IsNullOrWhiteSpace(guid))
                return null;

            try
            {
                // The Guid alone selects the entry, whatever its date.
                var gac = ListOfGenerators.First(item => item.GeneratorApplied.Guid == guid);
                gac.NoOfInstances += count;
                // Removal returns null; so does a Guid not found, through the empty catch.
                if (gac.NoOfInstances <= 0)
                {
                    ListOfGenerators.Remove(gac);
                    return null;
                }
                else
                    return gac.GeneratorApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns the first generator with this manufacturer and type designation regardless of
        /// date, or null.
        /// </summary>
        public FebUtil.Entities.IUserGenerator GetGeneratorAppliedObject(string manufacturer, string typeDesignation)
        {
            try
            {
                return ListOfGenerators.First(item => item.GeneratorApplied.GeneratorManufacturer == manufacturer && item.GeneratorApplied.GeneratorTypeDesignation == typeDesignation).GeneratorApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Guid lookup without a date; null if absent.
        /// </summary>
        public FebUtil.Entities.IUserGenerator GetGeneratorAppliedObject(string guid)
        {
            try
            {
                return ListOfGenerators.First(item => item.GeneratorApplied.Guid == guid).GeneratorApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Overload for AddUpsApplied with count paramater since we usually don't want to input the count
        /// </summary>
        /// <param name="upsApplied"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserUps AddUpsApplied(FebUtil.Entities.IUserUps upsApplied)
        {
            // A null UPS yields null.
            if (upsApplied == null)
                return null;

            try
            {
                // A UPS matches on manufacturer, type designation and date; a match returns the
                // stored instance without counting, and one-argument calls bind here.
                return ListOfUPSs.First(item => item.UpsApplied.UpsManufacturer == upsApplied.UpsManufacturer && item.UpsApplied.UpsTypeDesignation == upsApplied.UpsTypeDesignation && item.UpsApplied.LastModified == upsApplied.LastModified).UpsApplied;
            }
            catch (InvalidOperationException)
            {
                // An unknown UPS is stored, and the argument becomes the shared instance.
                ListOfUPSs.Add(new UpsAppliedCount(upsApplied));
            }

            return upsApplied;
        }

        /// <summary>
        /// Add a ups to the list of upss in the plant
        /// </summary>
        /// <param name="upsApplied"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserUps AddUpsApplied(FebUtil.Entities.IUserUps upsApplied, int count = 1, bool plantDefined = false)
        {
            // A null UPS yields null with no list change.
            if (upsApplied == null)
                return null;

            try
            {
                // Same three keys as above; a miss throws into the catch.
                var uac = ListOfUPSs.First(item => item.UpsApplied.UpsManufacturer == upsApplied.UpsManufacturer && item.UpsApplied.UpsTypeDesignation == upsApplied.UpsTypeDesignation && item.UpsApplied.LastModified == upsApplied.LastModified);
                // count is added and may subtract; at zero or below the entry is removed and the
                // argument is returned.
                uac.NoOfInstances += count;
                if (uac.NoOfInstances <= 0)
                    ListOfUPSs.Remove(uac);
                else
                    return uac.UpsApplied;
            }
            catch (InvalidOperationException)
            {
                // A new entry is built with the value 1, and the argument is returned as the
                // shared instance.
                ListOfUPSs.Add(new UpsAppliedCount(upsApplied, 1));
            }

            return upsApplied;
        }

        /// <summary>
        /// Add a ups with a Guid
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public FebUtil.Entities.IUserUps AddUpsApplied(string guid, int count = 1)
        {
            // A blank Guid yields null; only existing entries are adjusted.
            if (string.IsNullOrWhiteSpace(guid))
                return null;

            try
            {
                // The Guid alone selects the entry, whatever its date.
                var uac = ListOfUPSs.First(item => item.UpsApplied.Guid == guid);
                uac.NoOfInstances += count;
                // Removal returns null, as does a missing Guid through the catch.
                if (uac.NoOfInstances <= 0)
                {
                    ListOfUPSs.Remove(uac);
                    return null;
                }
                else
                    return uac.UpsApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns the first UPS with this manufacturer and type designation regardless of date, or
        /// null.
        /// </summary>
        public FebUtil.Entities.IUserUps GetUpsAppliedObject(string manufacturer, string typeDesignation)
        {
            try
            {
                return ListOfUPSs.First(item => item.UpsApplied.UpsManufacturer == manufacturer && item.UpsApplied.UpsTypeDesignation == typeDesignation).UpsApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Guid lookup without a date; null if absent.
        /// </summary>
        public FebUtil.Entities.IUserUps GetUpsAppliedObject(string guid)
        {
            try
            {
                return ListOfUPSs.First(item => item.UpsApplied.Guid == guid).UpsApplied;
            }
            catch (InvalidOperationException)
            {
            }

            return null;
        }

        /// <summary>
        /// Renames the passed UPS by appending _1, _2 and so on to its original type designation
        /// until no listed UPS from the same manufacturer has that designation.
        /// </summary>
        public void EnsureUnambiguousTypeDesignationInPlant(FebUtil.Entities.IUserUps upsApplied)
        {
            int index = 0;
            // The original designation is saved so each try builds on it: with X and X_1 already
            // listed, X becomes X_1 and then X_2, never X_1_2.
            string typeDesignation = upsApplied.UpsTypeDesignation;
            // The predicate reads upsApplied on every pass, so it tests the designation set in the
            // previous iteration; dates are not compared, so any version counts as a clash.
            while (ListOfUPSs.FindAll(item => (item.UpsApplied.UpsManufacturer == upsApplied.UpsManufacturer && item.UpsApplied.UpsTypeDesignation == upsApplied.UpsTypeDesignation)).Count > 0)
            {
                index++;
                upsApplied.UpsTypeDesignation = typeDesignation + "_" + index.ToString();
            }
        }

        /// <summary>
        /// Zeroes every count but keeps all entries and their shared instances, so walking the
        /// circuits again counts into the same objects, and RemoveEmptyItems can then drop entries
        /// nothing counted. Protective device table counts are not reset here.
        /// </summary>
        public void ClearCountsInLists()
        {
            foreach (var item in ListOfCables)
            {
                item.TotalLength = 0;
                item.NoOfInstances = 0;
            }
            foreach (var item in ListOfBTSs)
            {
                item.TotalLength = 0;
                item.NoOfInstances = 0;
            }
            foreach (var item in ListOfProtectiveDevices)
            {
                item.CountInUse1p = 0;
                item.CountInUse2p = 0;
                item.CountInUse3p = 0;
                item.CountInUse4p = 0;
                item.CountInUse1pN = 0;
                item.CountInUse3pN = 0;
            }
            foreach (var item in ListOfTransformers)
            {
                item.NoOfInstances = 0;
            }
            foreach (var item in ListOfGenerators)
            {
                item.NoOfInstances = 0;
            }
            foreach (var item in ListOfUPSs)
            {
                item.NoOfInstances = 0;
            }
        }

        /// <summary>
        /// Drops every entry whose count is zero or below; protective device tables are left as
        /// they are.
        /// </summary>
        public void RemoveEmptyItems()
        {
            // Each loop runs from the end so that RemoveAt shifts only items already checked; i
            // counts down from Count, and i - 1 is the index.
            for (int i = ListOfCables.Count; i > 0; i--)
            {
                if (ListOfCables[i - 1].NoOfInstances <= 0)
                    ListOfCables.RemoveAt(i - 1);
            }
            for (int i = ListOfBTSs.Count; i > 0; i--)
            {
                if (ListOfBTSs[i - 1].NoOfInstances <= 0)
                    ListOfBTSs.RemoveAt(i - 1);
            }
            for (int i = ListOfProtectiveDevices.Count; i > 0; i--)
            {
                // A device entry goes only when all six pole counters are zero or below; one
                // positive counter keeps it.
                if (ListOfProtectiveDevices[i - 1].CountInUse1p <= 0 &&
                    ListOfProtectiveDevices[i - 1].CountInUse2p <= 0 &&
                    ListOfProtectiveDevices[i - 1].CountInUse3p <= 0 &&
                    ListOfProtectiveDevices[i - 1].CountInUse4p <= 0 &&
                    ListOfProtectiveDevices[i - 1].CountInUse1pN <= 0 &&
                    ListOfProtectiveDevices[i - 1].CountInUse3pN <= 0)
                    ListOfProtectiveDevices.RemoveAt(i - 1);
            }
            for (int i = ListOfTransformers.Count; i > 0; i--)
            {
                if (ListOfTransformers[i - 1].NoOfInstances <= 0)
                    ListOfTransformers.RemoveAt(i - 1);
            }
            for (int i = ListOfGenerators.Count; i > 0; i--)
            {
                if (ListOfGenerators[i - 1].NoOfInstances <= 0)
                    ListOfGenerators.RemoveAt(i - 1);
            }
            for (int i = ListOfUPSs.Count; i > 0; i--)
            {
                if (ListOfUPSs[i - 1].NoOfInstances <= 0)
                    ListOfUPSs.RemoveAt(i - 1);
            }
        }
        #endregion

        #region Circuit Distributor
        /// <summary>
        /// Place all cables, BTSs and protective devices in pdApplieds, cabelsApplied etc.
        /// </summary>
        /// <param name="distributor"></param>
        public void UpdateListOfCablesBtsPdsInDistributor(CircuitDistributor distributor, bool continueDownstream = false)
        {
            // Each circuit of this distributor is counted with selectionProcess false, so
            // protective devices go through the silent adding rebranding check; continueDownstream
            // decides whether nested distributors are walked too.
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                UpdateListOfCablesBtsPds(circuit, false, continueDownstream);
            }
        }
        #endregion

        #region FebCircuits
        /// <summary>
        /// Update cable, BTS and protective device lists with the objects used in circuit
        /// </summary>
        /// <param name="circuit"></param>
        public void UpdateListOfCablesBtsPds(FebCircuit circuit, bool selectionProcess, bool continueDownstream)
        {
            if (circuit.CircuitTerminator is CircuitDistributedLoad)
            {
                // For a distributed load the cable lengths are derived before counting: primary =
                // distance to first load + (loads - 1) × spacing, and secondary = loads × branch
                // length; e.g. 10 + (5 - 1) × 4 = 26 and 5 × 3 = 15.
                circuit.PrimaryCable.Length = ((CircuitDistributedLoad)circuit.CircuitTerminator).DistanceToFirstLoad + (((CircuitDistributedLoad)circuit.CircuitTerminator).NoOfLoads - 1) * ((CircuitDistributedLoad)circuit.CircuitTerminator).IntermediateLoadDistance;
                if (circuit.SecondaryCable != null)
                    circuit.SecondaryCable.Length = ((CircuitDistributedLoad)circuit.CircuitTerminator).NoOfLoads * ((CircuitDistributedLoad)circuit.CircuitTerminator).BranchingLength;
            }

            // Cables and BTS
            UpdateListOfCablesOrBts(circuit.PrimaryCable);
            // Each cable slot here and above is skipped when it is null or has no article;
            // otherwise its article is replaced by the shared instance from the list.
            UpdateListOfCablesOrBts(circuit.SecondaryCable);
            UpdateListOfCablesOrBts(circuit.UpsOutputPrimaryCable);
            UpdateListOfCablesOrBts(circuit.UpsOutputSecondaryCable);
            UpdateListOfCablesOrBts(circuit.UpsSwitchPrimaryCable);
            UpdateListOfCablesOrBts(circuit.UpsSwitchSecondaryCable);

            // A busbar trunking terminator with an article is counted once with its own length,
            // and the terminator keeps whatever instance comes back.
            if (circuit.CircuitTerminator is CircuitBusbarTrunking && ((CircuitBusbarTrunking)circuit.CircuitTerminator).BtsUsed?.BtsUsed != null)
                ((CircuitBusbarTrunking)circuit.CircuitTerminator).BtsUsed = AddBtsApplied(((CircuitBusbarTrunking)circuit.CircuitTerminator).BtsUsed, ((CircuitBusbarTrunking)circuit.CircuitTerminator).Length);

            // Protective Devices
            int noOfParallelFeeders = 1;
            // With a device in each conductor, every parallel feeder needs its own device, so the
            // feeder count of the primary cable, or else of the secondary cable, becomes the
            // device count; otherwise one device is counted.
            if (circuit.ProtectiveDeviceInEachConductor)
            {
                if (circuit.PrimaryCable != null)
                    noOfParallelFeeders = circuit.PrimaryCable.NoOfParallelFeeders;
                else if (circuit.SecondaryCable != null)
                    noOfParallelFeeders = circuit.SecondaryCable.NoOfParallelFeeders;
            }

            int noOfDesignConductors;
            // Conductor count for the pole variant: three lines with neutral gives 4, three lines
            // gives 3, and anything else gives 2; the neutral case is tested first so that it
            // takes precedence.
            if (FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement))
                noOfDesignConductors = 4;
            else if (FebUtil.Entities.LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
                noOfDesignConductors = 3;
            else
                noOfDesignConductors = 2;

            // A spare circuit counts one device regardless of feeders.
            if (circuit.CircuitTerminator is CircuitSpareCircuit)
                noOfParallelFeeders = 1;

            // The short-circuit device is counted before the feeder count may change below, so it
            // always uses the primary-based value.
            UpdateListOfPds(circuit.ShortCircuitCircuitProtectiveDevice, circuit.LiveConductorArrangement, noOfDesignConductors, noOfParallelFeeders, selectionProcess);
            
            // UPS circuits, count CPDs along connfigured count for UPSs
            if (circuit.UpsInCircuit == null)
            {
                // Without a UPS, an overload device at the far end follows the secondary cable's
                // feeders when each conductor has its own device.
                if ( circuit.IsOverloadCircuitProtectiveDeviceAtEnd && circuit.SecondaryCable != null && circuit.ProtectiveDeviceInEachConductor)
                    noOfParallelFeeders = circuit.SecondaryCable.NoOfParallelFeeders;

                UpdateListOfPds(circuit.OverloadCircuitProtectiveDevice, circuit.LiveConductorArrangement, noOfDesignConductors, noOfParallelFeeders, selectionProcess);
            }
            else // UPS
            {
                // In a UPS circuit the overload and switch devices take the terminator's
                // arrangement and conductor count and are counted once each.
                UpdateListOfPds(circuit.OverloadCircuitProtectiveDevice, circuit.CircuitTerminator.LiveConductorArrangement, circuit.CircuitTerminator.NoOfDesignConductors, 1, selectionProcess);

                UpdateListOfPds(circuit.UpsSwitchProtectiveDevice, circuit.CircuitTerminator.LiveConductorArrangement, circuit.CircuitTerminator.NoOfDesignConductors, 1, selectionProcess);
            }
            
            // Transformers, Generators and UPSs
            if (circuit.TransformerInCircuit != null)
                AddTransformerApplied(circuit.TransformerInCircuit.Transformer, 1);

            // Transformers, generators and UPS units are counted one each; passing 1 explicitly
            // selects the counting overloads rather than the lookup-only ones.
            if (circuit.CircuitTerminator is CircuitGenerator)
                AddGeneratorApplied(((CircuitGenerator)circuit.CircuitTerminator).Generator, 1);

            if (circuit.UpsInCircuit != null)
            {
                // A UPS also brings its output and switch transformers, and each present one is
                // counted once.
                AddUpsApplied(circuit.UpsInCircuit.Ups, 1);

                if (circuit.UpsOutputTransformer != null)
                    AddTransformerApplied(circuit.UpsOutputTransformer.Transformer, 1);

                if (circuit.UpsSwitchTransformer != null)
                    AddTransformerApplied(circuit.UpsSwitchTransformer.Transformer, 1);
            }

            // Downstream stream distributor circuits
            if (circuit.CircuitTerminator is CircuitDistributor && continueDownstream)
            {
                // Recursion follows the distributor tree only when continueDownstream is set, and
                // it passes the same flags to every level.
                foreach (FebCircuit fc in ((CircuitDistributor)circuit.CircuitTerminator).DbCircuits)
                {
                    UpdateListOfCablesBtsPds(fc, selectionProcess, continueDownstream);
                }
            }
        }

        /// <summary>
        /// Update Cable list or BTS list for a cable/BTS already included in pdApplied
        /// </summary>
        /// <param name="cable"></param>
        public void UpdateListOfCablesOrBts(CircuitCable cable)
        {
            // Null cables, or cables without an article, are skipped.
            if (cable?.CableBts == null)
                return;

            // The runtime type name must equal CableApplied exactly, and any other type takes the
            // BTS branch. Cables count one instance per parallel feeder: length 40 with 3 feeders
            // adds 120 and 3. A BTS gets its length added once.
            if (cable.CableBts.GetType().Name == "CableApplied")
                cable.CableBts = AddCableApplied((CableApplied)cable.CableBts, cable.Length, cable.NoOfParallelFeeders);
            else
                cable.CableBts = AddBtsApplied((BtsApplied)cable.CableBts, cable.Length);
        }

        /// <summary>
        /// Update Protective Device list for a protective device alread included in pdApplied
        /// </summary>
        /// <param name="cpd"></param>
        public void UpdateListOfPds(CircuitProtectiveDevice cpd, FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, int noOfDesignConductors, int noOfDevices = 1, bool selectionProcess = true)
        {
            // Nothing is counted when no device is chosen.
            if (cpd?.ProtectiveDeviceUsed == null)
                return;

            // Rebranding runs before counting because the count match compares manufacturer, so
            // renaming first lets the device join an entry already under the new name. Selection
            // may ask the user; adding does not.
            if (selectionProcess)
                CheckForRebrandingOfSelectedProtectiveDevice(cpd.ProtectiveDeviceUsed);
            else
                CheckForRebrandingOfAddingProtectiveDevice(cpd.ProtectiveDeviceUsed);

            // The circuit then holds the shared list instance, or null if the count dropped the
            // entry.
            cpd.ProtectiveDeviceUsed = AddProtectiveDeviceApplied(cpd.ProtectiveDeviceUsed, liveConductorArrangement, noOfDesignConductors, noOfDevices);
        }
        #endregion

        #region Create new articles based on Schneider/ABB rebranding
        /// <summary>
        /// Each flag stays true while devices under that group's old names have been found and the
        /// rename has not been done; the selection and adding checks read and clear these flags by
        /// reference.
        /// </summary>
        private bool _CheckSchneiderManufacturer;
        private bool _CheckEatonManufacturer;
        private bool _CheckAbbManufacturer;

        /// <summary>
        /// CheckSchneiderManufacturer?
        /// </summary>
        public bool CheckSchneiderManufacturer
        {
            get => _CheckSchneiderManufacturer;
            set => _CheckSchneiderManufacturer = value;
        }

        /// <summary>
        /// CheckEatonManufacturer?
        /// </summary>
        public bool CheckEatonManufacturer
        {
            get => _CheckEatonManufacturer;
            set => _CheckEatonManufacturer = value;
        }

        /// <summary>
        /// CheckAbbManufacturer?
        /// </summary>
        public bool CheckAbbManufacturer
        {
            get => _CheckAbbManufacturer;
            set => _CheckAbbManufacturer = value;
        }

        /// <summary>
        /// Check for rebranding of protective devices already included in list of PD's used:
        /// </summary>
        public void CheckForRebrandingOfProtectiveDevices()
        {
            // Each group is scanned in turn, and its flag is left true only when old names were
            // found but the rename did not happen.
            _CheckAbbManufacturer = CheckForSingleRebrandingOfProtectiveDevices("ABB", "ABB SACE", "ABB STOTZ", "ABB CMC");
            _CheckEatonManufacturer = CheckForSingleRebrandingOfProtectiveDevices("EATON", "MOELLER", "KLØCKNER");
            _CheckSchneiderManufacturer = CheckForSingleRebrandingOfProtectiveDevices("SCHNEIDER", "MG", "TELEMEC");
        }

        /// <summary>
        /// Checks for rebranding of one set of manufacturers, one old name and two possible other old names considered (non-necessary):
        /// </summary>
        /// <param name="newManufacturer"></param>
        /// <param name="oldManufacterer1"></param>
        /// <param name="oldManufacturer2"></param>
        /// <param name="oldManufacturer3"></param>
        private bool CheckForSingleRebrandingOfProtectiveDevices(string newManufacturer, string oldManufacterer1, string oldManufacturer2 = null, string oldManufacturer3 = null)
        {
            bool foundOldManufacturer = false;

            // Search through all protective device used, and check for update if it contains old brand name of Schneider or ABB:
            foreach (ProtectiveDeviceAppliedCount PDApplied in ListOfProtectiveDevices)
            {
                // Only the first device carrying an old name leads to anything; the loop breaks
                // after handling it.
                if (PDApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacterer1 || PDApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacturer2 || PDApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacturer3)
                {
                    // if yes, ask if ok to change, if yes, rename the manufacturer:
                    foundOldManufacturer = true;

                    // If the plant's licence number differs from the current one, or the current
                    // user is neither the main user nor one of the editing users, no question is
                    // asked and the result stays true.
                    if (_FebPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber || (_FebPlant.PlantMetadata.MainUserSignature != FebDokInstance.FebDokUser && !_FebPlant.PlantMetadata.EditingUsersSignatures.ContainsLogin(FebDokInstance.FebDokUser)))
                        break;

                    // Text for rebranding, e.g. from Schneider to ABB, so that we can write a message text:
                    string oldManufacturers = oldManufacterer1;
                    // Builds the old-name list for the message and skips omitted names; e.g. two
                    // old names give "A, B".
                    if (oldManufacturer2 != null)
                        oldManufacturers = oldManufacturers + ", " + oldManufacturer2;
                    if (oldManufacturer3 != null)
                        oldManufacturers = oldManufacturers + ", " + oldManufacturer3;

                    // The resource text gets %1 replaced by the old names and %2 by the new one;
                    // any answer but Yes leaves the result true.
                    if (FebMessageBox.Show(FebText.GetRCString("IDS_SCHNEIDER_CHECK1").Replace("%1", oldManufacturers).Replace("%2", newManufacturer), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        break;

                    // Yes renames every listed device that carries an old name, and false is
                    // returned because no old name remains.
                    RebrandProtectiveDeviceManufacturer(newManufacturer, oldManufacterer1, oldManufacturer2, oldManufacturer3);

                    // Only ask one time if for a plant
                    foundOldManufacturer = false;
                    break;
                }
            }

            return foundOldManufacturer;
        }

        /// <summary>
        /// Check for rebranding of one protective device that is being selected:
        /// </summary>
        /// <param name="pd"></param>
        public void CheckForRebrandingOfSelectedProtectiveDevice(ProtectiveDeviceApplied pd)
        {
            CheckForSingleRebrandingOfSelectedProtectiveDevice(pd, ref _CheckAbbManufacturer, "ABB", "ABB SACE", "ABB STOTZ", "ABB CMC");
            CheckForSingleRebrandingOfSelectedProtectiveDevice(pd, ref _CheckEatonManufacturer, "EATON", "MOELLER", "KLØCKNER");
            CheckForSingleRebrandingOfSelectedProtectiveDevice(pd, ref _CheckSchneiderManufacturer, "SCHNEIDER", "MG", "TELEMEC");
        }

        /// <summary>
        /// Checks for rebranding of one set of manufacturers, one old name and two other old names:
        /// </summary>
        /// <param name="pd"></param>
        /// <param name="checkFlag"></param>
        /// <param name="newManufacturer"></param>
        /// <param name="oldManufacterer1"></param>
        /// <param name="oldManufacturer2"></param>
        /// <param name="oldManufacturer3"></param>
        private void CheckForSingleRebrandingOfSelectedProtectiveDevice(ProtectiveDeviceApplied pd, ref bool checkFlag, string newManufacturer, string oldManufacterer1, string oldManufacturer2 = null, string oldManufacturer3 = null)
        {
            // Runs only while the group's flag is set and the selected device already carries the
            // new name.
            if (!checkFlag || pd.Manufacturer != newManufacturer)
                return;

            // Search through all protective device used, and check for update if it contains old brand name of Schneider or ABB:
            foreach (ProtectiveDeviceAppliedCount PDUsedApplied in ListOfProtectiveDevices)
            {
                // Looks for listed entries with the same Guid that still carry an old name,
                // meaning the same article stored under its former name.
                if (PDUsedApplied.ProtectiveDeviceAppliedInstance.Guid == pd.Guid && (PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacterer1 || PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacturer2 || PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacturer3))
                {
                    // if yes, ask if ok to change all, otherwise rename only this one:
                    // Text for rebranding, e.g. from Schneider to ABB, so that we can write a message text:
                    string oldManufacturers = oldManufacterer1;
                    if (oldManufacturer2 != null)
                        oldManufacturers = oldManufacturers + ", " + oldManufacturer2;
                    if (oldManufacturer3 != null)
                        oldManufacturers = oldManufacturers + ", " + oldManufacturer3;

                    // Yes renames the whole list and clears the flag so that the question is not
                    // repeated; No renames just this entry, and the flag stays set, so the
                    // question can come back.
                    if (FebMessageBox.Show(FebText.GetRCString("IDS_SCHNEIDER_CHECK2").Replace("%1", oldManufacturers).Replace("%2", newManufacturer), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        RebrandProtectiveDeviceManufacturer(newManufacturer, oldManufacterer1, oldManufacturer2, oldManufacturer3);

                        // Only ask one time if for a whole plant
                        checkFlag = false;
                    }
                    else
                    {
                        // The device, its breaker unit and its tripping unit are all renamed so
                        // that their manufacturer fields agree.
                        PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer = newManufacturer;
                        PDUsedApplied.ProtectiveDeviceAppliedInstance.BreakerUnit.Manufacturer = newManufacturer;
                        PDUsedApplied.ProtectiveDeviceAppliedInstance.TrippingUnit.Manufacturer = newManufacturer;
                    }
                }
            }
        }

        /// <summary>
        /// Check for rebranding of one protective device that is being added:
        /// </summary>
        /// <param name="pd"></param>
        public void CheckForRebrandingOfAddingProtectiveDevice(ProtectiveDeviceApplied pd)
        {
            CheckForSingleRebrandingOfAddingProtectiveDevice(pd, ref _CheckAbbManufacturer, "ABB", "ABB SACE", "ABB STOTZ", "ABB CMC");
            CheckForSingleRebrandingOfAddingProtectiveDevice(pd, ref _CheckEatonManufacturer, "EATON", "MOELLER", "KLØCKNER");
            CheckForSingleRebrandingOfAddingProtectiveDevice(pd, ref _CheckSchneiderManufacturer, "SCHNEIDER", "MG", "TELEMEC");
        }

        private void CheckForSingleRebrandingOfAddingProtectiveDevice(ProtectiveDeviceApplied pd, ref bool checkFlag, string newManufacturer, string oldManufacterer1, string oldManufacturer2 = null, string oldManufacturer3 = null)
        {
            // A device under the new name triggers a silent rename of the whole list if old names
            // were flagged earlier, and then the flag is cleared.
            if (pd.Manufacturer == newManufacturer)
            {
                if (checkFlag)
                {
                    RebrandProtectiveDeviceManufacturer(newManufacturer, oldManufacterer1, oldManufacturer2, oldManufacturer3);
                    checkFlag = false;
                }

                return;
            }

            // A device that carries neither the first nor the second old name leaves everything as
            // it is.
            if (pd.Manufacturer != oldManufacterer1 && pd.Manufacturer != oldManufacturer2)
                return;

            // If the new name is already used in the list, the device being added is renamed to
            // it, so it is counted together with those entries.
            foreach (ProtectiveDeviceAppliedCount PDUsedApplied in ListOfProtectiveDevices)
            {
                // New brand name already in use, rename the PD being added:
                if (PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == newManufacturer)
                {
                    pd.Manufacturer = newManufacturer;
                    pd.BreakerUnit.Manufacturer = newManufacturer;
                    pd.TrippingUnit.Manufacturer = newManufacturer;

                    return;
                }
            }

            // Otherwise the old name is kept and the flag is set, so a later device under the new
            // name will rename the list.
            checkFlag = true;
        }

        /// <summary>
        /// Manufacturers can be renamed from one old name (optional two other old names):
        /// </summary>
        private void RebrandProtectiveDeviceManufacturer(string newManufacturer, string oldManufacterer1, string oldManufacturer2 = null, string oldManufacturer3 = null)
        {
            // change manufacturer from oldManufacturer to newManufacturer: 
            foreach (ProtectiveDeviceAppliedCount PDUsedApplied in ListOfProtectiveDevices)
            {
                // Every entry that carries an old name is renamed together with its breaker and
                // tripping units; circuits holding these shared instances see the new name as
                // well.
                if (PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacterer1 || PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacturer2 || PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer == oldManufacturer3)
                {
                    PDUsedApplied.ProtectiveDeviceAppliedInstance.Manufacturer = newManufacturer;
                    PDUsedApplied.ProtectiveDeviceAppliedInstance.BreakerUnit.Manufacturer = newManufacturer;
                    PDUsedApplied.ProtectiveDeviceAppliedInstance.TrippingUnit.Manufacturer = newManufacturer;
                }
            }
        }
        #endregion

        #region Physical stock
        /// <summary>
        /// Check for use of CBs with self protection
        /// </summary>
        /// <returns></returns>
        public bool IsProtectiveDeviceWithSelfProtection()
        {
            // Returns true as soon as one listed device's breaker unit has a self-protecting
            // current above zero; an empty list gives false.
            foreach (var pd in ListOfProtectiveDevices)
            {
                if (pd.ProtectiveDeviceAppliedInstance.BreakerUnit.SelfProtectingCurrent > 0)
                    return true;
            }

            return false;
        }
        #endregion
    }
}
