/*
 * Routes cable-sizing questions to the class of the chosen design basis and keeps the Iz table
 * from the most recent FindIz call. FindIz reads the circuit's design basis and lets the matching
 * standard's class fill a shared static table of area and Iz pairs, along with its row count. It
 * then scales every Iz by the load configuration's MaxCableLoading. GetIzForCrossSectionalArea and
 * GetCrossSectionalAreaForLoadCurrent only read that table, so they reflect whichever circuit
 * FindIz last ran for, and they return 0.0 before any run. The other switching methods map each
 * design basis to a standard's class for texts, correction factors, parallel-circuit, soil and
 * spacing values and their codes, and they throw NotImplementedException for a design basis they
 * do not list. The GetArrayOf methods wrap WiringCodes lists in item objects for the UI.
 */
using System.Collections;
using System.Collections.Generic;

using FebUtil.Entities;

namespace SelteVel {
    /// <summary>
    /// This entity uses static attributes. This is not very pure OO, but for de time being, in order to 
    /// expedite development, this is the case.
    /// </summary>
    public static class IzObjectStatic {

        // The crossSectionalAreasAndIz[,] is shared by all design bases.
        private static double [,] crossSectionalAreasAndIz = new double[24, 2];                          // {Max 24}
        /// <summary>
        /// Rows 0 to this count minus one of crossSectionalAreasAndIz hold valid data: column 0 is
        /// the area and column 1 the Iz value, and every loop here ignores the rows beyond. The
        /// count starts at 0, so both lookups return 0.0 until FindIz has run. It must not exceed
        /// 24, the first dimension of the array, or the scaling loop in FindIz would index past the
        /// end.
        /// </summary>
        private static int numberOfCrossSectionalAreas;                                                 // number of conductor areas for which Iz is set.

        /// <summary>
        /// Fills the shared table for one circuit. The standard's class assigns the row count
        /// through out and may write to or replace the array through ref. Only after that does the
        /// loop at the end scale the Iz column, so the lookups see derated values. A design basis
        /// that is not listed throws before any callee runs, which leaves both fields as the
        /// previous call left them.
        /// </summary>
        public static void FindIz(
             CircuitLayingConfiguration circuitLaying
            , CableLayingConfiguration cableLaying
            , LoadLayingConfiguration loadLaying
            , ProtectiveDeviceLayingConfiguration protectiveDeviceLaying) {

             DesignBasisEnum activeDesign = circuitLaying.DesignBasis;

            // The cases group design bases that share a standard's tables. The NEK400 class serves
            // the NEK400 editions, the SS4364000 editions, SFS6000_2017 and DK_REG_2017, and all
            // four BS7671 entries go to BS7671_2008.
            switch (activeDesign) {
                case DesignBasisEnum.FEB91:

                    // Every branch makes the same call apart from the class. A new design basis
                    // needs a call of the same shape so that both the count and the array are set
                    // before the scaling loop reads them.
                    FEB91.FindIz(
                        circuitLaying: circuitLaying
                       , cableLaying: cableLaying
                       , loadLaying: loadLaying
                       , protectiveDeviceLaying: protectiveDeviceLaying
                       , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                       , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:
                case DesignBasisEnum.DK_REG_2017:

                    // The NEK variants and DK_REG_2017 all use the NEK400 tables here.
                    NEK400.FindIz(
                        circuitLaying: circuitLaying
                        , cableLaying: cableLaying
                        , loadLaying: loadLaying
                        , protectiveDeviceLaying: protectiveDeviceLaying
                        , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                        , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                case DesignBasisEnum.SS4241424_ED5:

                    SS4241424_Ed5.FindIz(
                         circuitLaying: circuitLaying
                       , cableLaying: cableLaying
                       , loadLaying: loadLaying
                       , protectiveDeviceLaying: protectiveDeviceLaying
                       , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                       , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                case DesignBasisEnum.SS4241424_ED6:

                    SS4241424_Ed6.FindIz(
                         circuitLaying: circuitLaying
                        , cableLaying: cableLaying
                        , loadLaying: loadLaying
                        , protectiveDeviceLaying: protectiveDeviceLaying
                        , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                        , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                // DK_IEC60364 has its own Iz tables here. Other methods below send it to NEK400 or to
                // DKIEC depending on the quantity.
                case DesignBasisEnum.DK_IEC60364:

                    DKIEC.FindIz(
                         circuitLaying: circuitLaying
                        , cableLaying: cableLaying
                        , loadLaying: loadLaying
                        , protectiveDeviceLaying: protectiveDeviceLaying
                        , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                        , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                case DesignBasisEnum.DK_IEC60364_52A:

                    DK52A.FindIz(
                         circuitLaying: circuitLaying
                       , cableLaying: cableLaying
                       , loadLaying: loadLaying
                       , protectiveDeviceLaying: protectiveDeviceLaying
                       , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                       , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);
                    break;

                case DesignBasisEnum.SFS144_2000:

                    SFS144_2000.FindIz(
                         circuitLaying: circuitLaying
                        , cableLaying: cableLaying
                        , loadLaying: loadLaying
                        , protectiveDeviceLaying: protectiveDeviceLaying
                        , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                        , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:

                    // SFS6000_2012 is calculated with the 2007 rules.
                    SFS600_2007.FindIz(
                         circuitLaying: circuitLaying
                        , cableLaying: cableLaying
                        , loadLaying: loadLaying
                        , protectiveDeviceLaying: protectiveDeviceLaying
                        , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                        , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:

                    BS7671_2008.FindIz(
                        circuitLaying: circuitLaying
                        , cableLaying: cableLaying
                        , loadLaying: loadLaying
                        , protectiveDeviceLaying: protectiveDeviceLaying
                        , numberOfCrossSectionalAreas: out numberOfCrossSectionalAreas
                        , crossSectionalAreasAndIz: ref crossSectionalAreasAndIz);

                    break;

                default:
                    // Thrown before the scaling loop, so an unsupported design basis does not
                    // multiply the existing table a second time.
                    throw new System.NotImplementedException();
            }

            // Derates each Iz in place by MaxCableLoading. For example, a row stored as 2.5 and 24
            // with a factor of 0.8 becomes 2.5 and 19.2, and the area column is untouched. A
            // factor of 1.0 leaves the table as the standard's class produced it.
            for (int i = 0; i < numberOfCrossSectionalAreas; i++) {
                crossSectionalAreasAndIz[i, 1] *= loadLaying.MaxCableLoading;
            }

        }

        /// <summary>
        /// Returns the Iz of the first row, scanning from row 0, whose area is at least the
        /// requested one. With rows 1.5, 2.5 and 4, a request of 2.5 compares 250 with 150, then
        /// 250 with 250, and returns the 2.5 row's Iz; a request of 3 returns the Iz of the 4 row.
        /// This gives the next size up only when rows are in ascending area order. It returns 0.0
        /// for an area above every row or when the table is empty.
        /// </summary>
        public static double GetIzForCrossSectionalArea(double crossSectionalArea) {

            for (int i = 0; i < numberOfCrossSectionalAreas; i++) {
                // Multiplying by 100 and truncating to long keeps only two decimals, so 2.509 and
                // 2.5 both become 250 and count as equal.
                if ((long)(100.0 * crossSectionalArea) <= (long)(100.0 * crossSectionalAreasAndIz[i, 0])) {
                    return (crossSectionalAreasAndIz[i, 1]);
                }
            }

            return (0.0);
        }

        /// <summary>
        /// Inverse lookup: returns the area of the first row whose derated Iz is at least the load
        /// current, so it sees MaxCableLoading only after FindIz has run. With Iz values 16, 22 and
        /// 30, a load of 20 compares 2000 with 1600, then with 2200, and returns the second row's
        /// area. A load of 31 returns 0.0, as does an empty table. The same two-decimal truncation
        /// applies to both currents, and the result is the smallest fitting area only when Iz rises
        /// row by row.
        /// </summary>
        public static double GetCrossSectionalAreaForLoadCurrent(double loadCurrent) {

            for (int i = 0; i < numberOfCrossSectionalAreas; i++) {
                if ((long)(100.0 * loadCurrent) <= (long)(100.0 * crossSectionalAreasAndIz[i, 1])) {
                    return (crossSectionalAreasAndIz[i, 0]);
                }
            }

            return (0.0);
        }

        //---------------------------
        // Referenceinstallationsmetoder, ref. NEK 400 Fig 52G-E1 til 52G-E4

        /// <summary>
        /// Gets the Current ReferenceInstallationMethod short description. 
        /// </summary>
        /// <returns>The short text of the circuit's reference installation method.</returns>
        public static string GetReferenceInstallationMethod(CircuitLayingConfiguration circuitLaying) {
            // Uses only WiringCode1, so the short text does not depend on the design basis.
            return (WiringCodes.ToShortText(circuitLaying.WiringCode1));
        }

        /// <summary>
        /// Gets the code for the most alike Current ReferenceInstallationMethod. 
        /// Usually the refered ReferenceInstallationMethod also is the most alike.
        /// </summary>
        /// <returns>The index of the method in the list of the design basis, or 0 if not found.</returns>
        public static int GetReferenceInstallationMethodCode(DesignBasisEnum activeDesign, string strReferenceInstallationMethod) {
            // The anticipatedLoad of 0.0 means the offered methods do not depend on the circuit's
            // actual load.
            List<RefInstMethodsEnum> lstWiringCode1 =
                WiringCodes.ListOfRefInstMethodsEnum(designBasis: activeDesign, anticipatedLoad: 0.0);

            // Compares short texts with exact, case-sensitive string equality and returns the
            // first match. A text that matches no entry also returns 0, the same value as a match
            // on the first entry.
            for (int i = 0; i < lstWiringCode1.Count; i++) {
                if (WiringCodes.ToShortText(lstWiringCode1[i]) == strReferenceInstallationMethod) {
                    return (i);
                }
            }

            return 0;
        }

        /// <summary>
        /// Chooses the busbar-trunking method by region only: BS_BTS when DesignBasis.IsUK reports
        /// the design basis as UK, otherwise S. No design basis throws here.
        /// </summary>
        public static RefInstMethodsEnum GetBusbarTrunkingLayingMethodCode(DesignBasisEnum activeDesign) {

            if (DesignBasis.IsUK(activeDesign)) {
                return RefInstMethodsEnum.BS_BTS;
            }

            return RefInstMethodsEnum.S;
        }


        /// <summary>
        /// Decided by WiringCode1 alone; the design basis plays no part.
        /// </summary>
        public static bool IsReferenceInstallationMethodInGround(CircuitLayingConfiguration circuitLaying) {
            return (WiringCodes.IsReferenceInstallationMethodInGround(circuitLaying.WiringCode1));
        }

        #region Parrallel Circuits, Wiring Code 2
        //---------------------------
        // Parallelle Stromkredse, ADE
        public static string GetParallelCircuitText(CircuitLayingConfiguration circuitLaying) {
            string str = "";

            // As in FindIz, the NEK400 class serves the NEK editions, the SS4364000 editions and
            // SFS6000_2017. Here DK_IEC60364 also reads NEK400 text, although its Iz table comes
            // from DKIEC.
            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                    str = FEB91.GetParallelCircuitText(circuitLaying); break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                // DK_IEC60364 and DK_REG_2017 use the NEK400 text here.
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_REG_2017:

                    str = NEK400.GetParallelCircuitText(circuitLaying);
                    break;

                // SS4241424_ED5 has no parallel-circuit text, so the empty string is returned.
                case DesignBasisEnum.SS4241424_ED5:
                    break;

                case DesignBasisEnum.SS4241424_ED6:
                    str = SS4241424_Ed6.GetParallelCircuitText(circuitLaying);
                    break;

                case DesignBasisEnum.DK_IEC60364_52A:
                    str = DK52A.GetParallelCircuitText(circuitLaying);
                    break;

                case DesignBasisEnum.SFS144_2000:
                    str = SFS144_2000.GetParallelCircuitText(circuitLaying);
                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    str = SFS600_2007.GetParallelCircuitText(circuitLaying);
                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    str = BS7671_2008.GetParallelCircuitText(circuitLaying);
                    break;

                default:
                    throw new System.NotImplementedException();


            }

            return str;
        }
        #endregion

        //---------------------------
        // Layingmethod 2, number 1-E, ADE

        /// <summary>
        /// At designing it has been ensured what cannot be done. Here we are allowed mixing between IEC 60364 and 
        /// the other standards. We just interpretate the current one.
        /// </summary>
        /// <param name="circuitLaying"></param>
        /// <param name="bComplete"></param>
        /// <returns>The text as for instance '|1. 3 Enkeltledere i aluminiumskabelrende eller utilgængelig kabelkanal (under gulv, i loftrum), fastgjort til loftroftet'</returns>
        public static string GetLayingMethodText2(CircuitLayingConfiguration circuitLaying, bool bComplete) {
            // Stays empty for SS4241424_ED6 and the BS7671 editions, which produce no second
            // laying-method text.
            string str = "";
            // bComplete is handed unchanged to the standard's class, which alone decides what it
            // changes in the wording. The grouping matches GetParallelCircuitText, except that
            // SS4241424_ED5 has text here while SS4241424_ED6 and the BS7671 entries have none.
            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                    str = FEB91.GetLayingMethodText2(circuitLaying, bComplete); break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                // DK_IEC60364 and DK_REG_2017 share the NEK400 wording.
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_REG_2017:

                    str = NEK400.GetLayingMethodText2(circuitLaying, bComplete);
                    break;

                case DesignBasisEnum.SS4241424_ED5:
                    str = SS4241424_Ed5.GetLayingMethodText2(circuitLaying, bComplete);
                    break;

                // SS4241424_ED6 has no text of its own here and returns "".
                case DesignBasisEnum.SS4241424_ED6:
                    break;

                case DesignBasisEnum.DK_IEC60364_52A:
                    str = DK52A.GetLayingMethodText2(circuitLaying, bComplete);
                    break;

                case DesignBasisEnum.SFS144_2000:
                    str = SFS144_2000.GetLayingMethodText2(circuitLaying, bComplete);
                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    str = SFS600_2007.GetLayingMethodText2(circuitLaying, bComplete);
                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return str;
        }    //---------------------------

        // Correction factors

        public static double GetGroupingCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying) {
            double groupingCorrectionFactor = 1.0;

            // The factor comes wholly from the standard's class and nothing here scales it, unlike
            // FindIz, which applies MaxCableLoading itself. DK_IEC60364_52A, SFS144_2000 and the
            // SFS600_2007 pair each keep their own classes, as in FindIz.
            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                    groupingCorrectionFactor = FEB91.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                // DK_REG_2017 is grouped with NEK here, while DK_IEC60364 has its own factor below.
                case DesignBasisEnum.DK_REG_2017:

                    groupingCorrectionFactor = NEK400.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);

                    break;

                case DesignBasisEnum.SS4241424_ED5:
                    groupingCorrectionFactor = SS4241424_Ed5.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.SS4241424_ED6:
                    groupingCorrectionFactor = SS4241424_Ed6.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.DK_IEC60364:
                    // DK_IEC60364 uses DKIEC for grouping, consistent with its FindIz, but not with its
                    // parallel-circuit text.
                    groupingCorrectionFactor = DKIEC.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.DK_IEC60364_52A:
                    groupingCorrectionFactor = DK52A.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.SFS144_2000:
                    groupingCorrectionFactor = SFS144_2000.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    groupingCorrectionFactor = SFS600_2007.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    groupingCorrectionFactor = BS7671_2008.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return groupingCorrectionFactor;
        }

        /// <summary>
        /// Uses the same routing as the grouping factor, with DK_IEC60364 going to DKIEC and
        /// DK_REG_2017 to NEK400. The standards' classes get no load configuration here, so the
        /// factor can depend only on circuit and cable settings.
        /// </summary>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying) {
            double temperatureCorrectionFactor = 1.0;

            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                    temperatureCorrectionFactor = FEB91.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                // DK_REG_2017 is again handled by NEK400.
                case DesignBasisEnum.DK_REG_2017:

                    temperatureCorrectionFactor = NEK400.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.SS4241424_ED5:
                    temperatureCorrectionFactor = SS4241424_Ed5.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.SS4241424_ED6:
                    temperatureCorrectionFactor = SS4241424_Ed6.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.DK_IEC60364:
                    temperatureCorrectionFactor = DKIEC.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.DK_IEC60364_52A:
                    temperatureCorrectionFactor = DK52A.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.SFS144_2000:
                    temperatureCorrectionFactor = SFS144_2000.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    temperatureCorrectionFactor = SFS600_2007.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    temperatureCorrectionFactor = BS7671_2008.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return temperatureCorrectionFactor;
        }

        /// <summary>
        /// Gets the number of parallel circuits of the circuit laying.
        /// </summary>
        public static int GetNumberOfParallelCircuits(CircuitLayingConfiguration circuitLaying) {
            // Checked before the design basis, so a circuit with no parallel circuits returns 0
            // even for a design basis the switch below would reject.
            if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits) {
                return 0;
            }

            // Stays 0 for every design basis in the first group, whatever WiringCode2 holds,
            // because their standards give no parallel-circuit count here.
            int numberOfParallelCircuits = 0;
            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.SFS144_2000:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                case DesignBasisEnum.DK_REG_2017:
                    // For reference methods D1 and FI_D1, the stored WiringCode2Index is returned
                    // as the count, bypassing the NEK400 lookup. For any other method, NEK400
                    // derives the count from the WiringCode1 and WiringCode2 pair.
                    if (circuitLaying.WiringCode1 == RefInstMethodsEnum.D1 || circuitLaying.WiringCode1 == RefInstMethodsEnum.FI_D1) {
                        return circuitLaying.WiringCode2Index;
                    }
                    numberOfParallelCircuits = NEK400.GetNumberOfParallelCircuits(circuitLaying.WiringCode1, circuitLaying.WiringCode2);
                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return numberOfParallelCircuits;
        }

        #region Parrallel Circuits, Wiring Code 2
        /// <summary>
        /// Maps a count back to a code for the NEK400 group and DK_REG_2017, and every other listed
        /// design basis gives 0. Unlike GetNumberOfParallelCircuits, there is no early return, so
        /// an unlisted design basis throws whatever count is passed.
        /// </summary>
        public static int GetNumberOfParallelCircuitsCode(DesignBasisEnum activeDesign, int numberOfParallelCircuits) {
            int j = 0;
            switch (activeDesign) {
                case DesignBasisEnum.FEB91:

                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.SFS144_2000:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:

                    j = 0;
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                case DesignBasisEnum.DK_REG_2017:
                    j = NEK400.GetNumberOfParallelCircuitsCode(numberOfParallelCircuits);

                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return j;
        }


        #endregion

        //---------------------------
        #region Soil conductivity, Wiring Code 9
        public static double GetSoilConductivity(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying) {
            // Jordens vamerresistivitet
            double soilConductivity = 0.0;

            // Only the SFS600_2007 pair and the NEK400 group with DK_REG_2017 produce a soil
            // value. Every other listed design basis, the BS7671 entries included, returns the
            // initial 0.0. The classes that answer get the full circuit, cable and load
            // configuration.
            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.SFS144_2000:
                   
                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    // SFS6000_2012 shares the 2007 soil table.
                    soilConductivity = SFS600_2007.GetSoilConductivity(circuitLaying, cableLaying, loadLaying);


                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                case DesignBasisEnum.DK_REG_2017:


                    // DK_REG_2017 uses the NEK400 soil values.
                    soilConductivity = NEK400.GetSoilConductivity(circuitLaying, cableLaying, loadLaying);
                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return soilConductivity;
        }

        /// <summary>
        /// Converts a soil value to its code with the same routing as GetSoilConductivity:
        /// SFS600_2007 serves its pair, NEK400 serves its group, and the rest give 0.
        /// </summary>
        public static int GetSoilConductivityCode(DesignBasisEnum activeDesign, double soilConductivity) {
            int k = 0;
            switch (activeDesign) {
                case DesignBasisEnum.FEB91:
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.SFS144_2000:
                    k = 0;
                    break;

                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    k = SFS600_2007.GetSoilConductivityCode(soilConductivity);
                    break;

                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:

                    // k keeps its initial 0 for the BS7671 entries.
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                case DesignBasisEnum.DK_REG_2017:
                    k = NEK400.GetSoilConductivityCode(soilConductivity);

                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return k;
        }

        /// <summary>
        /// Spacing between parallel circuits is only defined for the NEK group and DK_REG_2017.
        /// Everything else returns 0.
        /// </summary>
        public static double GetDistanceBetweenParallelCircuits(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying) {

            double distanceBetweenParallelCircuits = 0;

            switch (circuitLaying.DesignBasis) {
                case DesignBasisEnum.FEB91:
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.SFS144_2000:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    distanceBetweenParallelCircuits = 0;
                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                case DesignBasisEnum.DK_REG_2017:
                    // NEK400 receives all three configurations, so the spacing can depend on
                    // circuit, cable and load settings alike.
                    distanceBetweenParallelCircuits = NEK400.GetDistanceBetweenParallelCircuits(circuitLaying, cableLaying, loadLaying);
                    break;

                default:
                    throw new System.NotImplementedException();
            }


            return distanceBetweenParallelCircuits;
        }

        /// <summary>
        /// Converts a spacing to its code for the NEK400 group and DK_REG_2017 only. The other
        /// listed design bases give 0, and an unlisted one throws.
        /// </summary>
        public static int GetDistanceBetweenParallelCircuitsCode(DesignBasisEnum activeDesign, double distanceBetweenParallelCircuits) {
            // Left unassigned here. C# definite-assignment rules accept the final return because
            // every case either assigns ii or throws.
            int ii;
            switch (activeDesign) {
                case DesignBasisEnum.FEB91:
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.SFS144_2000:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:

                    ii = 0;

                    break;

                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:

                case DesignBasisEnum.DK_REG_2017:

                    ii = NEK400.GetDistanceBetweenParallelCircuitsCode(distanceBetweenParallelCircuits);

                    break;

                default:
                    throw new System.NotImplementedException();
            }

            return ii;
        }
        #endregion

        //---------------------------
        #region General public methods in support to the StartUp framework

        /// <summary>
        /// Gets an array of items in support to the UI.
        /// </summary>
        /// <param name="designBasis"></param>
        /// <returns>An array of WiringCode1Items</returns>
        public static ArrayList GetArrayOfWiringCode1Items(DesignBasisEnum designBasis
            , double anticipatedLoad = 0.0) {
            // Returns a non-generic ArrayList holding one WiringCode1Item per reference method, in
            // the order WiringCodes lists them, so callers must cast elements when reading them
            // back. With the default anticipatedLoad of 0.0, it wraps the same list
            // GetReferenceInstallationMethodCode searches, so that method's index points into this
            // list.
            ArrayList lstWiringCode1Items = new ArrayList();
            List<RefInstMethodsEnum> lstWiringCode1 =
                WiringCodes.ListOfRefInstMethodsEnum(
                    designBasis: designBasis
                    , anticipatedLoad: anticipatedLoad);

            foreach (RefInstMethodsEnum wc in lstWiringCode1) {
                lstWiringCode1Items.Add(new WiringCode1Item(wiringCode: wc));
            }

            return lstWiringCode1Items;
        }

        /// <summary>
        /// Gets a limit array of items in support to the UI.
        /// </summary>
        /// <param name="refInstMethod"></param>
        /// <returns>An array of WiringCode2Items</returns>
        public static ArrayList GetArrayOfWiringCode2Items(RefInstMethodsEnum refInstMethod) {
            // The parallel-circuit choices depend only on the reference method. Each enum value
            // becomes one WiringCode2Item, in WiringCodes' order.
            ArrayList lstParalleCircuitsItems = new ArrayList();
            List<ParallelCircuitsEnum> lstParalleCircuitEnums =
                WiringCodes.ListOfParallelCircuitsEnums(
                    refInstMethod: refInstMethod);

            foreach (ParallelCircuitsEnum parallelCircuitsEnumItem in lstParalleCircuitEnums) {
                lstParalleCircuitsItems.Add(new WiringCode2Item(wiringCode: parallelCircuitsEnumItem));
            }

            return lstParalleCircuitsItems;
        }

        /// <summary>
        /// Gets a limit array of items in support to the UI.
        /// </summary>
        /// <param name="refInstMethod"></param>
        /// <returns>An array of WiringCode3Items</returns>
        public static ArrayList GetArrayOfWiringCode3Items(RefInstMethodsEnum refInstMethod
            , int? noOfDesignConductors = 3
 , CableKindEnum? cableKind = null
            , InsulationMaterialEnum? cableInsulationMaterial = null) {
            // noOfDesignConductors defaults to 3, while cableKind and cableInsulationMaterial
            // default to null. All three are passed on exactly as given, so how null is treated is
            // left to WiringCodes.
            ArrayList lstWiringCode3Items = new ArrayList();
            List<WiringCode3Enum> lstWiringCode3Enums =
                WiringCodes.ListOfWiringCode3Enums(
                    refInstMethod: refInstMethod
                    , noOfDesignConductors: noOfDesignConductors
                    , cableKind: cableKind
                    , cableInsulationMaterial: cableInsulationMaterial);

            foreach (WiringCode3Enum wiringCode3EnumItem in lstWiringCode3Enums) {
                lstWiringCode3Items.Add(new WiringCode3Item(wiringCode: wiringCode3EnumItem));
            }

            return lstWiringCode3Items;
        }

        /// <summary>
        /// Gets a limit array of items in support to the UI.
        /// </summary>
        /// <param name="refInstMethod"></param>
        /// <returns>An array of WiringCode4Items</returns>
        public static ArrayList GetArrayOfWiringCode4Items(RefInstMethodsEnum refInstMethod
            , ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits
            , WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant
,  CableKindEnum? cableKind = null) {
            // The list is filtered by the wiring codes 2 and 5 passed in. When the caller omits
            // them, they go to WiringCodes as NoParallelCircuits and NotRelevant.
            ArrayList lstWiringCode4EnumItems = new ArrayList();
            List<WiringCode4Enum> lstWiringCode4EnumEnums =
                WiringCodes.ListOfWiringCode4Enums(
                    refInstMethod: refInstMethod
                    , wiringCode2: wiringCode2
                    , wiringCode5: wiringCode5
                    , cableKind: cableKind);

            foreach (WiringCode4Enum wiringCode4Enum in lstWiringCode4EnumEnums) {
                lstWiringCode4EnumItems.Add(new WiringCode4Item(wiringCode: wiringCode4Enum));
            }

            return lstWiringCode4EnumItems;
        }

        /// <summary>
        /// Builds the wiring-code-5 choices, filtered by codes 2, 3 and 4 plus the conductor count
        /// and cable kind. Omitted codes are passed as NoParallelCircuits or NotRelevant and the
        /// conductor count as 3. Codes 4 and 9 are in turn filtered by a code-5 value, so these
        /// lists depend on each other through the values the caller passes.
        /// </summary>
        public static ArrayList GetArrayOfWiringCode5Items(RefInstMethodsEnum refInstMethod
            , ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits
            , WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant
            , WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant
            , int? noOfDesignConductors = 3
,  CableKindEnum? cableKind = null) {
            ArrayList lstWiringCode5EnumItems = new ArrayList();
            List<WiringCode5Enum> lstWiringCode5EnumItem =
                WiringCodes.ListOfWiringCode5Enums(
                    refInstMethod: refInstMethod
                    , wiringCode2: wiringCode2
                    , wiringCode3: wiringCode3
                    , wiringCode4: wiringCode4
                    , noOfDesignConductors: noOfDesignConductors
                    , cableKind: cableKind);

            foreach (WiringCode5Enum wiringCode5Enum in lstWiringCode5EnumItem) {
                lstWiringCode5EnumItems.Add(new WiringCode5Item(wiringCode: wiringCode5Enum));
            }

            return lstWiringCode5EnumItems;
        }

        /// <summary>
        /// Gets a limit array of items in support to the UI.
        /// </summary>
        /// <param name="refInstMethod"></param>
        /// <returns>An array of WiringCode6Items</returns>
        public static ArrayList GetArrayOfWiringCode6Items(RefInstMethodsEnum refInstMethod
,  CableKindEnum? cableKind = null
         , InsulationMaterialEnum? insulationMaterial = null) {
            // Filtered by reference method, cable kind and insulation material. Both optional
            // filters default to null and are forwarded as such.
            ArrayList lstWiringCode6Items = new ArrayList();
            List<WiringCode6Enum> lstWiringCode6Enums =
                WiringCodes.ListOfWiringCode6Enums(
                    refInstMethod: refInstMethod
                    , cableKind: cableKind
                    , insulationMaterial: insulationMaterial);

            foreach (WiringCode6Enum wiringCode6Enum in lstWiringCode6Enums) {
                lstWiringCode6Items.Add(new WiringCode6Item(wiringCode: wiringCode6Enum));
            }

            return lstWiringCode6Items;
        }

        /// <summary>
        /// Gets a limit array of items in support to the UI.
        /// </summary>
        /// <param name="refInstMethod"></param>
        /// <returns>An array of WiringCode7Items</returns>
        public static ArrayList GetArrayOfWiringCode7Items(RefInstMethodsEnum refInstMethod
            , bool PEconductorExist = true
            , bool armourExist = false
            , int? noOfLiveConductors = 3
 , int? noOfDesignConductors = 3
 , InsulationMaterialEnum? insulationMaterial = null) {
            // The PE-conductor and armour flags default to true and false, both conductor counts
            // default to 3, and the insulation material defaults to null. All of them are
            // forwarded unchanged to WiringCodes.
            ArrayList lstWiringCode7Items = new ArrayList();
            List<WiringCode7Enum> lstWiringCode7Enums =
                WiringCodes.ListOfWiringCode7Enums(
                    refInstMethod: refInstMethod
                    , PEconductorExist: PEconductorExist
                    , armourExist: armourExist
                    , noOfLiveConductors: noOfLiveConductors
                    , noOfDesignConductors: noOfDesignConductors
                    , insulationMaterial: insulationMaterial);

            foreach (WiringCode7Enum wiringCode7Enum in lstWiringCode7Enums) {
                lstWiringCode7Items.Add(new WiringCode7Item(wiringCode: wiringCode7Enum));
            }

            return lstWiringCode7Items;
        }

        /// <summary>
        /// Gets a limit array of items in support to the UI.
        /// </summary>
        /// <param name="refInstMethod"></param>
        /// <returns>An array of WiringCode8Items</returns>
        public static ArrayList GetArrayOfWiringCode8Items(RefInstMethodsEnum refInstMethod
            , WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant
            , double? lineConductorCsa = null) {
            // The code-8 choices depend on the code-7 value and the line conductor area passed in.
            // lineConductorCsa defaults to null and wiringCode7 to NotRelevant.
            ArrayList lstWiringCode8Items = new ArrayList();
            List<WiringCode8Enum> lstWiringCode8Enums =
                WiringCodes.ListOfWiringCode8Enums(
                    refInstMethod: refInstMethod
                    , wiringCode7: wiringCode7
                    , lineConductorCsa: lineConductorCsa);

            foreach (WiringCode8Enum wiringCode8Enum in lstWiringCode8Enums) {
                lstWiringCode8Items.Add(new WiringCode8Item(wiringCode: wiringCode8Enum));
            }

            return lstWiringCode8Items;
        }

        /// <summary>
        /// Builds the wiring-code-9 choices with the same filter parameters and defaults as
        /// GetArrayOfWiringCode4Items: reference method, codes 2 and 5, and cable kind.
        /// </summary>
        public static ArrayList GetArrayOfWiringCode9Items(RefInstMethodsEnum refInstMethod
            , ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits
            , WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant
,  CableKindEnum? cableKind = null) {
            ArrayList lstWiringCode9Items = new ArrayList();
            List<WiringCode9Enum> lstWiringCode9Enums =
                WiringCodes.ListOfWiringCode9Enums(
                    refInstMethod: refInstMethod
                   , wiringCode2: wiringCode2
                   , wiringCode5: wiringCode5
                   , cableKind: cableKind);

            foreach (WiringCode9Enum wiringCode9Enum in lstWiringCode9Enums) {
                lstWiringCode9Items.Add(new WiringCode9Item(wiringCode: wiringCode9Enum));
            }

            return lstWiringCode9Items;
        }

        #endregion
        //---------------------------
    }
}
