/*
 * Static helpers shared by the current-rating code. One finds an installation-method text in a
 * table of such texts and returns its index. One computes the ambient-temperature correction
 * factor from a CircuitLayingConfiguration and a CableLayingConfiguration. An extension method on
 * int turns a stored method index into a RefInstMethodsEnum for a given design basis. The index
 * lookup and the conversion work in opposite directions over the same kind of string arrays, and
 * the conversion picks its array by design basis before indexing it.
 */
using System;
using FebUtil.Entities;
using FebUtil.Operations;

namespace SelteVel
{
    public static class IzCommonClass
    {
        /// <summary>
        /// Linear search with ordinal, case-sensitive string equality; if the array holds
        /// duplicates, the first matching position wins.
        /// </summary>
        public static int GetReferenceInstallationMethodCode(string strReferenceInstallationMethod, string[] ReferenceInstallationMethods)
        {
            for (int i = 0; i < ReferenceInstallationMethods.GetLength(0); i++)
            {
                if (strReferenceInstallationMethod == ReferenceInstallationMethods[i])
                    return i;
            }
            // No match also yields 0, the same as a match at the first position, so callers cannot
            // tell the two apart.
            return 0;
        }

        /// <summary>
        /// Udregner korrektionsfaktoren for omgivelsestemperaturen som varierer når driftstemperaturen og materialevalget for ledningerne ændres
        /// Beregningen foregår her iht. korrektionsfaktoren som er beskrevet i ..\Completed\Cable current rating calculations c110.doc side 16 afsnit 6.
        /// </summary>
        /// <param name="circuitLaying">De afledte informationer om ledningsføringen</param>
        /// <param name="cableLaying">De rcommondata som påvirker beregningerne af sammenligningsfaktorne</param>
        /// <returns>Korrektionsfaktoren for omgivelsestemperatur</returns>
        public static float CalculateTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, double defaultAmbientTemperature, bool useOverloadTemperature = false)
        {
            double maxConductorTemperature;
            switch (cableLaying.InsulationMaterial)
            {
                case InsulationMaterialEnum.PVC:
                    // Only PVC reacts to useOverloadTemperature, and only when the circuit's
                    // ambient temperature is below 30; at 30 or above, the normal limit of 70
                    // applies.
                    if (useOverloadTemperature && circuitLaying.AmbientTemperature < 30)
                        maxConductorTemperature = 115;
                    else
                        maxConductorTemperature = 70;
                    break;
                case InsulationMaterialEnum.XLPE:
                    // UseTableForPvc drops XLPE and EPR to the PVC limit of 70 instead of 90; the
                    // other materials ignore it.
                    if (cableLaying.UseTableForPvc)
                        maxConductorTemperature = 70;
                    else
                        maxConductorTemperature = 90;
                    break;
                case InsulationMaterialEnum.EPR:
                    if (cableLaying.UseTableForPvc)
                        maxConductorTemperature = 70;
                    else
                        maxConductorTemperature = 90;
                    break;
                case InsulationMaterialEnum.MI:
                    maxConductorTemperature = 105;
                    break;
                case InsulationMaterialEnum.SiliconeRubber:
                    maxConductorTemperature = 65;
                    break;
                // Any material not listed falls back to the PVC limit of 70.
                default:
                    maxConductorTemperature = 70;
                    break;

            }

            // Every conductor material other than AL is treated as CU when picking the temperature
            // coefficient.
            ConductorMaterialEnum conductorMat = (cableLaying.ConductorMaterial == ConductorMaterialEnum.AL) ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU;
            Double temp_coeff = CableCalc.GetTemperatureCoefficient(conductorMat);

            // Example with PVC, OperationalTemperature 70 and default ambient 30: ambient 30 gives
            // 1.0, and ambient 40 gives sqrt(30/40) ≈ 0.866, because with operating temperature
            // equal to the limit the coefficient terms cancel. An ambient above the operating
            // temperature makes the root's argument negative, and Math.Sqrt then returns NaN.
            float fCorrectionTemp = (float)(Math.Sqrt((cableLaying.OperationalTemperature - circuitLaying.AmbientTemperature) * (1 + (maxConductorTemperature - 20) * temp_coeff) / ((maxConductorTemperature - defaultAmbientTemperature) * (1 + (cableLaying.OperationalTemperature - 20) * temp_coeff))));
            return fCorrectionTemp;
        }

      
        /// <summary>
        /// Extension on a stored index. It selects the method-text array for designBasis, then
        /// adjusts the index for some NEK400-family editions. It then converts the text at that
        /// index through WiringCodes.ToRefInstMethodsEnum with the same design basis.
        /// </summary>
        public static RefInstMethodsEnum ConvertToNewRefInstMethodEnum(this int wc1, DesignBasisEnum designBasis)
        {
            string[] wc1s;
            switch (designBasis)
            {
                case DesignBasisEnum.FEB91:
                    wc1s = FEB91.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                    wc1s = NEK400.m_strReferenceInstallationMethods; //NEK400 Tabel 16 (Tabel A.52.C.1)
                    if (wc1 == 11 || wc1 == 12) wc1 = 5; //A1-2 -> A1-1
                    break;
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.SFS6000_2017:
                    wc1s = NEK400.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.DK_REG_2017:
                    wc1s = NEK400.m_strReferenceInstallationMethods;
                    if (wc1 == 5) wc1 = 11; //A1-1 -> A1-2
                    break;
                case DesignBasisEnum.SS4241424_ED5:
                    wc1s = SS4241424_Ed5.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.SS4241424_ED6:
                    wc1s = SS4241424_Ed6.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.DK_IEC60364:
                    wc1s = DKIEC.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.DK_IEC60364_52A:
                    wc1s = DK52A.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.SFS144_2000:
                    wc1s = SFS144_2000.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                    wc1s = SFS600_2007.m_strReferenceInstallationMethods;
                    break;
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    wc1s = BS7671_2008.m_strReferenceInstallationMethods;
                    break;
                // Design bases not listed throw NotImplementedException instead of falling back to
                // any table.
                default:
                    throw new NotImplementedException();
            }

            // The check runs after any remap above, so the replaced index is the one validated. A
            // negative or too-large index falls back to the first entry; for example, index 99 on
            // a shorter table returns the method for element 0.
            if (wc1 >= 0 && wc1 < wc1s.Length)
                return WiringCodes.ToRefInstMethodsEnum(wc1s[wc1], designBasis);

            return WiringCodes.ToRefInstMethodsEnum(wc1s[0], designBasis);
        }
    }
}
