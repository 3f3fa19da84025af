using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;

namespace LorroMex
{
    /// <summary>   Protective device table breaker unit selected. </summary>

    public class ProtectiveDeviceTableBreakerUnitSelected
    {
        /// <summary>   The release types. </summary>

        internal static List<string> ReleaseTypes;

        /// <summary>   Sets the release types. </summary>

        internal static void SetReleaseTypes()
        {
            // Index 0 is the "*" wildcard, so index i here matches the code "_FDW_" + i used by
            // GetReleaseType and the ReleaseType setter. SetReleaseTypes must run before either of
            // those, or they index a null list.
            ReleaseTypes = new System.Collections.Generic.List<string>
            {
                "*",
            };
            // Adds seven localized texts, giving eight entries in all, indices 0..7, which matches
            // the "i < 8" bounds used elsewhere.
            for (int i = 1; i < 8; i++)
            {
                ReleaseTypes.Add(FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT" + i.ToString()));
            }
        }

        /// <summary>   Gets the type of the release. </summary>
        ///
        /// <param name="releaseTypeCode">  The release type code. </param>
        ///
        /// <returns>   The release type. </returns>

        internal static string GetReleaseType(string releaseTypeCode)
        {
            // Maps "_FDW_0".."_FDW_7" to the localized text. For example, "_FDW_3" returns
            // ReleaseTypes[3], the text of IDS_PROTECTION_DEVICE_TABLE_TXT3.
            for (int i = 0; i < 8; i++)
            {
                if (releaseTypeCode == "_FDW_" + i.ToString())
                {
                    return ReleaseTypes[i];
                }
            }
            // We have a tripping curve for which we get the tripping from the tripping curve
            return releaseTypeCode;
        }

        /// <summary>   Gets or sets the unique identifier. </summary>
        ///
        /// <value> The unique identifier. </value>

        public string Guid { get; set; }

        /// <summary>   Gets or sets the manufacturer. </summary>
        ///
        /// <value> The manufacturer. </value>

        public string Manufacturer { get; set; }

        /// <summary>   Gets or sets the type of the breaker. </summary>
        ///
        /// <value> The type of the breaker. </value>

        public string BreakerType { get; set; }

        /// <summary>   Gets or sets the breaker class. </summary>
        ///
        /// <value> The breaker class. </value>

        private BreakerClassEnum BreakerClass { get; set; }

        /// <summary>   Gets or sets the ultimate rated in. </summary>
        ///
        /// <value> The ultimate rated in. </value>

        public float UltimateRatedIn { get; set; }

        /// <summary>   The release type. </summary>

        private string _ReleaseType = "*";

        /// <summary>   Gets the type of the release. </summary>
        ///
        /// <value> The type of the release. </value>

        public string ReleaseType
        {
            get
            {
                return _ReleaseType;
            }
            set
            {
                // The code first takes the raw value, so any text that is not one of the eight
                // localized entries is kept unchanged as its own code.
                _ReleaseType = value;
                // Set the Release Type code
                _ReleaseTypeCode = value;
                for (int i = 0; i < 8; i++)
                {
                    // If two localized texts are the same, the first index wins because of the
                    // break, so the code round-trips to the lower index.
                    if (_ReleaseType == ReleaseTypes[i])
                    {
                        _ReleaseTypeCode = "_FDW_" + i.ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>   The release type code. </summary>

        private string _ReleaseTypeCode = "*";

        /// <summary>   Gets the type of the release code. </summary>
        ///
        /// <value> The type of the release code. </value>

        public string ReleaseTypeCode
        {
            get
            {
                return _ReleaseTypeCode;
            }
            set
            {
                // Setting the code also recomputes the display text, so the two fields stay in
                // step whichever one is assigned.
                _ReleaseTypeCode = value;
                _ReleaseType = GetReleaseType(_ReleaseTypeCode);
            }
        }

        public TrippingClassEnum? ReleaseTrippingEnum
        {
            get
            {
                // Only codes 2, 5, 6 and 7 have a single tripping class. "*", 1, 3, 4 and any
                // tripping-curve text give null.
                switch (ReleaseTypeCode)
                {
                    case "_FDW_2": // Ith fixed:
                        return TrippingClassEnum.ThermalMagneticStandard;
                    case "_FDW_5": // electronic tripping powerbreaker:
                        return TrippingClassEnum.ElectronicTimeDelayed;
                    case "_FDW_6": // electronic tripping MCCB:
                        return TrippingClassEnum.ElectronicStandard;
                    case "_FDW_7": // magnetic tripping:
                        return TrippingClassEnum.ThermalMagneticShortCircuit;
                    default:
                        return null;
                }
            }
        }

        /// <summary>   The performance classes. </summary>

        private List<string> _PerformanceClasses;

        /// <summary>   Gets or sets the performance classes. </summary>
        ///
        /// <value> The performance classes. </value>

        public List<string> PerformanceClasses
        {
            get
            {
                // The list is created lazily, so callers can add to it without a null check.
                // NoOfPerformanceClasses reads the field directly and reports 0 without creating
                // the list.
                if (_PerformanceClasses == null)
                {
                    _PerformanceClasses = new System.Collections.Generic.List<string>();
                }

                return _PerformanceClasses;
            }
            set
            {
                _PerformanceClasses = value;
            }
        }

        /// <summary>   List of type of the ins. </summary>
        ///
        /// <value> List of type of the ins. </value>

        public List<float> NominalIns { get; set; }

        /// <summary>   Gets the number of performance classes. </summary>
        ///
        /// <value> The number of performance classes. </value>

        public int NoOfPerformanceClasses
        {
            get
            {
                if (_PerformanceClasses != null)
                {
                    return _PerformanceClasses.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>   Gets a string representation of the all performance classes. </summary>
        ///
        /// <value> all performance classes. </value>

        public string AllPerformanceClasses
        {
            get
            {
                var classes = "";
                foreach ( var pc in PerformanceClasses)
                {
                    // Blank or whitespace classes add no separator until a non-blank value
                    // appears. For example, ["B","C"] gives "B,C".
                    if (!string.IsNullOrWhiteSpace(classes))
                    {
                        classes += ",";
                    }
                    classes += pc;
                }
                return classes;
            }
        }

        /// <summary>   Inserts a performance class. </summary>
        ///
        /// <param name="performanceClass"> The performance class. </param>

        public void InsertPerformanceClass (string performanceClass)
        {
            // This keeps PerformanceClasses in ascending order, assuming it was already sorted.
            // The new value goes before the first entry it is less than, so equal values land
            // after the existing ones, and duplicates are not rejected.
            for (int i = 0; i < NoOfPerformanceClasses; i++)
            {
                if (performanceClass.IsLessThan(PerformanceClasses[i], true))
                {
                    PerformanceClasses.Insert(i, performanceClass);
                    return;
                }
            }
            PerformanceClasses.Add(performanceClass);
        }

        /// <summary>   Finds the rated ins for tables. </summary>
        ///
        /// <param name="pdtbus">   The pdtbus. </param>
        ///
        /// <returns>   The list of rated ins. </returns>

        public static List<float> FindRatedInForTables(ProtectiveDeviceTableBreakerUnitSelected pdtbus, bool useSetInWhenChecking = false)
        {
            System.Collections.Generic.List<float> ratedIns = new System.Collections.Generic.List<float>();
            List<IProtectiveDevice> listOfPossiblePDs = null;

            // In this mode only the first catalogue device matching manufacturer, type and
            // UltimateRatedIn is used. Its BUEans rated currents are taken regardless of
            // performance class or release type.
            if (useSetInWhenChecking)
            {
                var protDev = FebDa_tabases.ListOfProtectiveDevices.Find(item => 
                    string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && 
                    string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && 
                    item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn)
                    ;
                if (protDev != null)
                {
                    foreach (var bue in protDev.BreakerUnit.BUEans)
                    {
                        // The result is de-duplicated but not sorted. The caller sorts it.
                        if (!ratedIns.Contains(bue.RatedInProtection))
                        {
                            ratedIns.Add(bue.RatedInProtection);
                        }
                    }
                }
            }
            else
            {
                // One query runs per performance class and the results are merged. An empty
                // PerformanceClasses list yields an empty result.
                foreach (string pf in pdtbus.PerformanceClasses)
                {
                    // Every branch also requires the manufacturer, the type (both
                    // case-insensitive) and an exact float match of BreakerUnitRatedIn.
                    string relTypeCode = pdtbus.ReleaseTypeCode;
                    switch (relTypeCode)
                    { 
                        // Release Type Code as defined in ReleaseType property:
                        // ReleaseTypes.Add(*,Dedicated,fixed thermic,Dedicated,fixed thermic,Electronic,Electronic,Magnetic)
                        // class 101. Electronic
                        case "_FDW_1": // electronic tripping
                                       // get electronic tripping
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => 
                            string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && 
                            string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && 
                            string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && 
                            item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && 
                            (TrippingClass.IsElectronic(item.TrippingClass) && item.TrippingClass != TrippingClassEnum.ThermalMagneticStandard && item.TrippingClass != TrippingClassEnum.ThermalMagneticShortCircuit)
                            );
                            // This is a fallback chain: electronic first, then fixed
                            // thermal-magnetic, then magnetic. A later kind is tried only when the
                            // earlier one found nothing for this performance class.
                            if (listOfPossiblePDs.Count <= 0)
                            {
                                // if we find no electronic tripping, we might find thermic fix tripping:
                                listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && (item.TrippingClass == TrippingClassEnum.ThermalMagneticStandard));
                                if (listOfPossiblePDs.Count <= 0)
                                {
                                    // if we find no fixthermal tripping, we might find magnetic tripping:
                                    listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && (item.TrippingClass == TrippingClassEnum.ThermalMagneticShortCircuit));
                                }
                            }
                            break;
                        // class 102. Fixed Thermal tripping
                        case "_FDW_2":
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && (item.TrippingClass == TrippingClassEnum.ThermalMagneticStandard));
                            break;
                        // class 103. Adjustable Thermal tripping
                        case "_FDW_3":
                            // Adjustable thermal requires both I2 and I5 to be set. "_FDW_4"
                            // differs only in that I2 is not positive.
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && !TrippingClass.IsElectronic(item.TrippingClass) && item.TrippingUnit.ThermalMagnetic.I2 > 0 && item.TrippingUnit.ThermalMagnetic.I5 > 0);
                            break;
                        // class 104. Combination Thermal and magnetic tripping
                        case "_FDW_4":
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && !TrippingClass.IsElectronic(item.TrippingClass) && item.TrippingUnit.ThermalMagnetic.I2 <= 0 && item.TrippingUnit.ThermalMagnetic.I5 > 0);
                            break;
                        //class 105_01 Generic electronic tripping - powerbreaker
                        case "_FDW_5":
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && item.TrippingClass == TrippingClassEnum.ElectronicTimeDelayed);
                            break;
                        // class 105_02 Generic electronic tripping - moulded case and other breaker types acc. IEC 60947-2
                        case "_FDW_6":
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(
                                item => 
                                string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && 
                                string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && 
                                string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && 
                                item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && 
                                item.TrippingClass == TrippingClassEnum.ElectronicStandard
                                );
                            break;
                        // class 107 Magnetic tripping
                        case "_FDW_7":
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn && (item.TrippingClass == TrippingClassEnum.ThermalMagneticShortCircuit));
                            break;
                        default:
                            // Any other code, including "*" or a tripping-curve text, applies no
                            // tripping filter.
                            listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.PerformanceClass, pf, StringComparison.OrdinalIgnoreCase) && item.BreakerUnitRatedIn == pdtbus.UltimateRatedIn);
                            break;
                    }

                    // listOfPossiblePDs is always assigned by the switch, because the default
                    // branch covers every other code.
                    foreach (var p in listOfPossiblePDs)
                    {
                        if (!ratedIns.Contains(p.RatedInProtection))
                        {
                            ratedIns.Add(p.RatedInProtection);
                        }
                    }
                }
            }
            return ratedIns;
        }

        /// <summary>
        /// The result is a single ascending list without duplicates, built by insertion. Units with
        /// null NominalIns are skipped. For example, {63,40} followed by {40,25} gives [25,40,63].
        /// </summary>
        public static List<float>GetTotalListOfInsForTables(List<ProtectiveDeviceTableBreakerUnitSelected> pdtbusList)
        {
            var ratedIns = new List<float>();

            foreach (ProtectiveDeviceTableBreakerUnitSelected pdtbus in pdtbusList)
            {
                if (pdtbus.NominalIns != null)
                {
                    foreach (var noIn in pdtbus.NominalIns)
                    {
                        bool handled = false;
                        for (int i = 0; i < ratedIns.Count; i++)
                        {
                            if (noIn < ratedIns[i])
                            {
                                ratedIns.Insert(i, noIn);
                                handled = true;
                                break;
                            }
                            else
                            {
                                // Equality is exact float comparison, so values that differ only
                                // by rounding are both kept.
                                if (noIn == ratedIns[i])
                                {
                                    handled = true;
                                    break;
                                }
                            }
                        }
                        if (!handled)
                        {
                            ratedIns.Add(noIn);
                        }
                    }
                }
            }

            return ratedIns;
        }
        
        /// <summary>   Pre-selection of Nominal Ins for each Breaker Unit in the Table. </summary>
        ///
        /// <param name="listOfPdtBus"> List of pdt buses. </param>
        ///
        /// <returns>   The breaker units whose nominal ins were set. </returns>

        public static List<ProtectiveDeviceTableBreakerUnitSelected> FindListRatedInForEachBreakerUnitInTable(List<ProtectiveDeviceTableBreakerUnitSelected> listOfPdtBus, bool useSetInWhenChecking = false)
        {
            // This returns only the units that had no NominalIns and that have a catalogue match.
            // Units that already have NominalIns are left untouched.
            List<ProtectiveDeviceTableBreakerUnitSelected> missingOnes = new List<ProtectiveDeviceTableBreakerUnitSelected>();

            foreach (ProtectiveDeviceTableBreakerUnitSelected pdtbus in listOfPdtBus)
            {
                List<float> ratedIns = new List<float>();
                if (pdtbus.NominalIns == null)
                {
                    // The first device matching manufacturer and type alone is used to decide
                    // which branch handles the unit.
                    var pd = FebDa_tabases.ListOfProtectiveDevices.Find(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase));
                    if (pd != null)
                    {
                        missingOnes.Add(pdtbus);
                        // set In List
                        var brUnit = pd.BreakerUnit;

                        // Units that are MCBs or fuses ignore the UltimateRatedIn, performance
                        // class and release type code filters of FindRatedInForTables.
                        if (brUnit.BreakerClass.IsMCB() || brUnit.BreakerClass.IsFuse())
                        { 
                            List<IProtectiveDevice> listOfPossiblePDs;

                            // thermal units get In later on
                            // This is only for SwitchFuseUnits on which the unit has to be selected if the release wont be selected thermic but magnetic
                            pdtbus.UltimateRatedIn = 0;

                            // switch fuse unit is not saved in the .pdz (manufacturer or product) but neither works the performance class,
                            // so this is the only way to save the performance class
                            if (!pdtbus.PerformanceClasses.Contains("B"))
                            {
                                // InsertPerformanceClass keeps the list sorted, and the Contains
                                // check prevents a second "B".
                                pdtbus.InsertPerformanceClass("B");
                            }

                            // A wildcard or empty release type takes every device of this
                            // manufacturer and type. Otherwise ReleaseType is compared with the
                            // tripping curve designation, not with the release type codes.
                            if (string.IsNullOrEmpty(pdtbus.ReleaseType) || pdtbus.ReleaseType == "*") // If null or empty.
                            {
                                listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase));
                            }
                            else
                            {
                                listOfPossiblePDs = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, pdtbus.Manufacturer, StringComparison.OrdinalIgnoreCase) && string.Equals(item.BreakerUnitType, pdtbus.BreakerType, StringComparison.OrdinalIgnoreCase) && string.Equals(item.TrippingCurveDesignation, pdtbus.ReleaseType, StringComparison.OrdinalIgnoreCase)); // All performance classes
                            }
                            foreach (var p in listOfPossiblePDs)
                            {
                                // Duplicates are not removed on this path, so NominalIns can
                                // repeat a rated current.
                                ratedIns.Add(p.RatedInProtection);
                            }
                        }
                        else // all other breakers:
                        {
                            ratedIns = FindRatedInForTables(pdtbus, useSetInWhenChecking);
                        }

                        // This sorts in descending order, largest current first. The comparer
                        // never returns 0 for equal values, which is allowed here because equal
                        // floats are interchangeable.
                        ratedIns.Sort((a, b) => (a > b) ? -1 : 1); // descending sorting
                        pdtbus.NominalIns = ratedIns;
                    }
                }
            }
            return missingOnes;
        }
    }
}
