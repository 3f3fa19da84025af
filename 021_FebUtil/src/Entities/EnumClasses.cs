namespace FebUtil.Entities
{
    #region General

    public enum RcdTypeEnum
    {
        TypeAC,
        TypeA,
        TypeB,
        TypeF,
        TypeS
    }

    /// <summary>
    /// Stored as short; NotSelected is -1, so Satisfactory starts at 0.
    /// </summary>
    public enum InspectionResult : short
    {
        NotSelected = -1,
        Satisfactory,
        Unsatisfactory,
        NotApplicable,
        Limitation
    }

    public enum MessagePriority
    {
        Low,
        Medium,
        High
    }

    #endregion

    #region BasClasses
    /// <summary>
    /// Stored as short, so the order of members must not change once values have been saved.
    /// </summary>
    public enum TrippingClassEnum : short
    {
        MCB,
        RCBO,
        MCBOverload,
        ThermalMagneticStandard,
        ThermalMagneticShortCircuit,
        ElectronicStandard,
        ElectronicShortCircuit,
        ElectronicTimeDelayed,
        ElectronicMotorProtection,
        ElectronicBimetal,
        Bimetal,
        MotorProtection,
        HRC,
        Diazed,
        Neozed,
        Minized,
        Silized,
        EarthFaultRelease,
        SoftStarter
    }

    /// <summary>
    /// Type of protection. Related to the uniquely defined LSIG standard used by Moeller, GEC and ABB.
    /// </summary>
    public enum ProtectionTypeEnum
    {
        /// <summary>
        /// L-type of protection, i.e. typically long delay overload protection.
        /// </summary>
        Type_L = 1,
        /// <summary>
        /// S-type of protection, i.e. short circuit protection with time delay. A facultative function used for MCCBs.
        /// </summary>
        Type_S,
        /// <summary>
        /// I-type of protection, 'Instantaneous tripping'. Short circuit protection function, mandatory for MCCBs.
        /// </summary>
        Type_I,
        /// <summary>
        /// G-type of protection. Earth fault protection, a facultative function used on certain MCCBs.
        /// </summary>
        Type_G
    }

    /// <summary>
    /// Unspecified is -1 and LVnetwork is 0.
    /// </summary>
    public enum NetworkDefinitionEnum
    {
        Unspecified = -1,
        LVnetwork,
        HVnetwork,
        GeneratorSupply
    }


    public enum InsulationMaterialEnum
    {
        PVC,
        XLPE,
        EPR,
        MI,
        MI_PVC,
        LINE,
        SiliconeRubber
    }

    public enum SystemEarthingLocationEnum
    {
        AtDistributionBoard,
        AtTransformer,
        AtGenerator
    }

    public enum SpareCircuitTypeEnum
    {
        ProtectiveDevice,
        LoadDisconnector,
        LoadSwitch,
        Disconnector,
        Contactor,
        Meter,
        SPD,
        BellTransformer
    }

    public enum InAmbientTemperatureAdjustmentEnum
    {
        /// <summary>
        /// The Locked members keep the choice fixed so that the user cannot switch it back.
        /// </summary>
        NoAdjustment,
        Adjust,
        AdjustLocked
    }

    /// <summary>
    /// OldMethod and NewMethod select the calculation; NewMethodLocked fixes it to NewMethod.
    /// </summary>
    public enum TransformerCalculationMethodEnum
    {
        OldMethod,
        NewMethod,
        NewMethodLocked
    }

    public enum SpdTypeEnum
    {
        Unspecified,
        Type1,
        Type2,
        Type3,
        Type1and2
    }

    public enum JunctionBoxLoadTypeEnum
    {
        JunctionBox,
        Switch,
        SocketOutlet,
        Luminaire,
        Heater
    }

    public enum UpsCalculationMethodEnum
    {
        OldMethod,
        NewMethod,
        NewMethodLocked
    }

    public enum UpsI2tCalculationMethodEnum
    {
        OldMethod,
        NewMethod,
        NewMethodLocked
    }

    /// <summary>
    /// The licensing model, from a single seat to a hosted client.
    /// </summary>
    public enum LicenseVersionEnum
    {
        Single,
        Network,
        NetworkWithDepartments,
        AspHost,
        AspClient
    }

    #endregion

    #region Users


    #endregion

    #region FEBdoc


    #endregion

    #region FEBdok

    /// <summary>
    /// The explicit values keep the stored numbers stable if the order of members changes.
    /// </summary>
    public enum PrintOrientationEnum
    {
        Landscape = 0,
        Portrait = 1
    }

    public enum PrintSizeEnum
    {
        A0 = 0,
        A1 = 1,
        A2 = 2,
        A3 = 3,
        A4 = 4
    }

    /// <summary>
    /// The context in which the registry is being used.
    /// </summary>
    public enum RegistryUsageEnum
    {
        Febbib,
        Febdok,
        SelectInstance,
        SelectCriteriaDefined,
        ShowInstance,
        IfcExport
    }

    #endregion
}
