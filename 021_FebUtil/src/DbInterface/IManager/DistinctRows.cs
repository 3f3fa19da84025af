/*
 * Plain carrier types with only public get/set properties and no logic, each matching one column
 * set; the enum-typed members use types from FebUtil.Entities. The cable rows are three
 * independent shapes, while the busbar trunking rows form a chain in which each class inherits its
 * predecessor and adds one column, so a DistinctBusbarTrunking_5 can be passed wherever _2, _3 or
 * _4 is expected.
 */
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    // Rows of the distinct-value queries in ICable_Manager, IBusbarTrunking_Manager and
    // IProtectiveDeviceSelectivityAndBackup_Manager (FindDistinct*).

    public class DistinctCable_1
    {
        public string CableType { get; set; }
        public InsulationMaterialEnum InsulationMaterial { get; set; }
        public float MaxOperationalTemperature { get; set; }
        public bool NConductor { get; set; }
        public bool Obsolete { get; set; }
        public bool PE { get; set; }
        public bool SelfDefined { get; set; }
        public bool UseTablePVC { get; set; }
    }

    /// <summary>
    /// Holds a subset of the DistinctCable_1 columns but does not inherit from it, so the two types
    /// are not interchangeable.
    /// </summary>
    public class DistinctCable_2
    {
        public string CableType { get; set; }
        public InsulationMaterialEnum InsulationMaterial { get; set; }
        public bool Obsolete { get; set; }
    }

    /// <summary>
    /// Like DistinctCable_2, this is a separate class: it repeats CableType, InsulationMaterial and
    /// Obsolete rather than deriving them.
    /// </summary>
    public class DistinctCable_3
    {
        public string CableType { get; set; }
        public InsulationMaterialEnum InsulationMaterial { get; set; }
        public short NoOfLiveConductors { get; set; }
        public short NoOfLiveCoresInCable { get; set; }
        public bool ScreenAvailable { get; set; }
        public float MaxOperationalTemperature { get; set; }
        public bool UseTablePVC { get; set; }
        public bool Obsolete { get; set; }
        public int CableKind { get; set; }
        public ConductorMaterialEnum LineConductorMaterial { get; set; }
    }

    public class DistinctBusbarTrunking_1
    {
        public string Manufacturer { get; set; }
        public bool SelfDefined { get; set; }
        public bool PE { get; set; }
    }

    public class DistinctBusbarTrunking_2
    {
        public string Manufacturer { get; set; }
        public string IPClass { get; set; }
    }

    /// <summary>
    /// Each step of the chain from _2 to _5 adds exactly one column; _1 stands outside the chain
    /// and shares only Manufacturer with it.
    /// </summary>
    public class DistinctBusbarTrunking_3 : DistinctBusbarTrunking_2
    {
        public ConductorMaterialEnum ConductorMaterial { get; set; }
    }

    public class DistinctBusbarTrunking_4 : DistinctBusbarTrunking_3
    {
        public short NoOfLiveConductors { get; set; }
    }

    public class DistinctBusbarTrunking_5 : DistinctBusbarTrunking_4
    {
        public ConductorRatioEnum NPENConductorRatio { get; set; }
    }

    /// <summary>
    /// Every upstream property has a downstream twin of the same type, so one row describes one
    /// pair of devices.
    /// </summary>
    public class DistinctSelectivityAndBackup
    {
        public string ManufacturerUpstream { get; set; }
        public string BreakerUnitTypeUpstream { get; set; }
        public float UltimateRatedInUpstream { get; set; }
        public string PerformanceClassUpstream { get; set; }
        public string TrippingUnitTypeUpstream { get; set; }
        public string TrippingCurveDesignationUpstream { get; set; }
        public string ManufacturerDownstream { get; set; }
        public string BreakerUnitTypeDownstream { get; set; }
        public float UltimateRatedInDownstream { get; set; }
        public string PerformanceClassDownstream { get; set; }
        public string TrippingUnitTypeDownstream { get; set; }
        public string TrippingCurveDesignationDownstream { get; set; }
    }
}
