
/*
 * Instance wrapper that forwards every call unchanged to the static IzObjectStatic, so callers can
 * hold an object while all the work stays in that class. The class has no fields, so all instances
 * reach the same IzObjectStatic members. Any result FindIz keeps for later calls lives there or in
 * the passed configurations, and is shared across instances. The Get...Code methods take a value
 * of the kind their partner getter returns, such as a soil conductivity or a parallel-circuit
 * count, and map it to a code for a chosen design basis.
 */
namespace SelteVel
{
    public class IzObject
    {
        /// <summary>
        /// Returns nothing, so any result it produces stays with IzObjectStatic or the
        /// configuration objects passed in, rather than being handed back to the caller.
        /// </summary>
        public void FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying)
        {
            IzObjectStatic.FindIz(circuitLaying, cableLaying, loadLaying, protectiveDeviceLaying);
        }

        /// <summary>
        /// Takes only an area and no configuration, so it has nothing here to work from beyond what
        /// IzObjectStatic holds at call time.
        /// </summary>
        public double GetIzForCrossSectionalArea(double crossSectionalArea)
        {
            return IzObjectStatic.GetIzForCrossSectionalArea(crossSectionalArea);
        }

        public double GetCrossSectionalAreaForLoadCurrent(double loadCurrent)
        {
            return IzObjectStatic.GetCrossSectionalAreaForLoadCurrent(loadCurrent);
        }

        public string GetReferenceInstallationMethod(CircuitLayingConfiguration circuitLaying)
        {
            return IzObjectStatic.GetReferenceInstallationMethod(circuitLaying);
        }

        public int GetReferenceInstallationMethodCode(FebUtil.Entities.DesignBasisEnum activeDesign, string strReferenceInstallationMethod)
        {
            return IzObjectStatic.GetReferenceInstallationMethodCode(activeDesign, strReferenceInstallationMethod);
        }

        /// <summary>
        /// Forwards to IzObjectStatic.GetBusbarTrunkingLayingMethodCode; the public name here
        /// differs from the one it calls.
        /// </summary>
        public RefInstMethodsEnum GetBusbarLayingMethodCode(FebUtil.Entities.DesignBasisEnum activeDesign)
        {
            return IzObjectStatic.GetBusbarTrunkingLayingMethodCode(activeDesign);
        }
        
        public bool IsReferenceInstallationMethodInGround(CircuitLayingConfiguration circuitLaying)
        {
            return IzObjectStatic.IsReferenceInstallationMethodInGround(circuitLaying);
        }

        public string GetParallelCircuitText(CircuitLayingConfiguration circuitLaying)
        {
            return IzObjectStatic.GetParallelCircuitText(circuitLaying);
        }

        public string GetLayingMethodText2(CircuitLayingConfiguration circuitLaying,bool bComplete)
        {
            return IzObjectStatic.GetLayingMethodText2(circuitLaying, bComplete);
        }

        /// <summary>
        /// The grouping, soil-conductivity and distance getters take the same three configuration
        /// objects, so callers need circuit, cable and load settings ready before calling any of
        /// them.
        /// </summary>
        public double GetGroupingCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            return IzObjectStatic.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
        }

        /// <summary>
        /// Takes no load configuration, unlike the grouping getter above.
        /// </summary>
        public double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying)
        {
            return IzObjectStatic.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
        }

        public int GetNumberOfParallelCircuits(CircuitLayingConfiguration circuitLaying)
        {
            return IzObjectStatic.GetNumberOfParallelCircuits(circuitLaying);
        }

        /// <summary>
        /// Pair with GetNumberOfParallelCircuits: its int result is the kind of value this method
        /// maps to a design-basis code.
        /// </summary>
        public int GetNumberOfParallelCircuitsCode(FebUtil.Entities.DesignBasisEnum activeDesign, int numberOfParallelCircuits)
        {
            return IzObjectStatic.GetNumberOfParallelCircuitsCode(activeDesign, numberOfParallelCircuits);
        }

        public double GetSoilConductivity(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            return IzObjectStatic.GetSoilConductivity(circuitLaying, cableLaying, loadLaying);
        }

        public int GetSoilConductivityCode(FebUtil.Entities.DesignBasisEnum activeDesign, double soilConductivity)
        {
            return IzObjectStatic.GetSoilConductivityCode(activeDesign, soilConductivity);
        }

        public double GetDistanceBetweenParallelCircuits(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            return IzObjectStatic.GetDistanceBetweenParallelCircuits(circuitLaying, cableLaying, loadLaying);
        }

        public int GetDistanceBetweenParallelCircuitsCode(FebUtil.Entities.DesignBasisEnum activeDesign, double distanceBetweenParallelCircuits)
        {
            return IzObjectStatic.GetDistanceBetweenParallelCircuitsCode(activeDesign, distanceBetweenParallelCircuits);
        }
    }
}
