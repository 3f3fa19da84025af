/*
 * Defines the option sets stored on entities and the FE_ enumerations that name, in order, the
 * columns of each database table. A member without an explicit value takes its position as its
 * value, counting from zero. So ID is 0 in every FE_ enumeration, and inserting or reordering a
 * member renumbers everything after it. Several option sets fix their values instead: three start
 * at 1, one uses -1 for an unspecified case, one is laid out in blocks of 100, and two use short
 * as the underlying type.
 */
namespace FebUtil.Entities
{
    #region Enumerations

    /// <summary>
    /// Enumeration of address usage.
    /// </summary>
    public enum AddressUsageEnum
    {
        /// <summary>
        /// Values are fixed from 0, so an AddressUsageEnum field that was never assigned holds
        /// Installation.
        /// </summary>
        Installation = 0, 
        Organisazion = 1, 
        Person = 2, 
    }

    /// <summary>
    /// Adjutsment type.
    /// </summary>
    public enum AdjustmentTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1, so default(AdjustmentTypeEnum) is 0 and matches no member; an
        /// unassigned field holds that unnamed value rather than Protection_I.
        /// </summary>
        Protection_I = 1, 
        Protection_T = 2, 
        Protection_I2T = 3, 
        ThermalAdjustment = 4, 
        MagneticAdjustment = 5, 
    }

    /// <summary>
    /// Designer of Installation and the types of local administration the user is identified by the admin DB.
    /// </summary>
    public enum AmIssuer
    {
        /// <summary>
        /// Admin is 0 and is therefore the value an unassigned AmIssuer holds.
        /// </summary>
        Admin = 0, 
        AspHost = 1, 
    }

    /// <summary>
    /// Availability.
    /// </summary>
    public enum Availability
    {
        /// <summary>
        /// These are three states, not a flag: a test written as value != 0 would accept Obsolete
        /// as well as Available.
        /// </summary>
        NotAvailable = 0, 
        Available = 1, 
        Obsolete = 2, 
    }

    /// <summary>
    /// Indicates what type of column that should be shown.
    /// </summary>
    public enum AvailableVsObsolete
    {
        /// <summary>
        /// The numbering differs from Availability: here 1 is ObsoleteOnly and 2 is AvailableOnly,
        /// while in Availability 1 is Available and 2 is Obsolete. A plain cast between the two
        /// enums therefore turns Available into ObsoleteOnly.
        /// </summary>
        All = 0, 
        ObsoleteOnly = 1, 
        AvailableOnly = 2, 
    }

    /// <summary>
    /// Overcurrent breaker classes.
    /// </summary>
    public enum BreakerClassEnum : short
    {
        /// <summary>
        /// The enum is backed by short rather than int, so a cast from a BreakerClassEnum yields a
        /// 16-bit value; the six members occupy 0 to 5.
        /// </summary>
        MCB = 0, 
        MCCB = 1, 
        MotorProtection = 2, 
        Fuse = 3, 
        EarthFaultModule = 4, 
        Contactor = 5, 
    }

    /// <summary>
    /// Method of selecting value in bts-file.
    /// </summary>
    public enum BtsCheckMethodEnum
    {
        /// <summary>
        /// NewMethodLocked is a value of its own, so a comparison against NewMethod alone does not
        /// match it.
        /// </summary>
        OldMethod = 0, 
        NewMethod = 1, 
        NewMethodLocked = 2, 
    }

    /// <summary>
    /// Busbar trunking laying indication.
    /// </summary>
    public enum BusbarTrunkingLayingEnum
    {
        FlatProfile = 0, 
        UprightProfile = 1, 
        Vertical = 2, 
    }

    /// <summary>
    /// Cable Bts select method.
    /// </summary>
    public enum CableBtsSelectEnum
    {
        NormalFeeder = 0, 
        SupplyFeeder = 1, 
        BranchFeeder = 2, 
    }

    /// <summary>
    /// Types of cable.
    /// </summary>
    public enum CableKindEnum
    {
        /// <summary>
        /// Members 0 to 7 combine a base with extras: SingleCore is 0 and MultiCore is 4, Screen
        /// adds 1 and Armour adds 2, so MultiCoreScreenArmour is 4 + 1 + 2 = 7. From 8 on the
        /// values are a plain sequence without that pattern.
        /// </summary>
        SingleCore = 0, 
        SingleCoreScreen = 1, 
        SingleCoreArmour = 2, 
        SingleCoreScreenArmour = 3, 
        MultiCore = 4, 
        MultiCoreScreen = 5, 
        MultiCoreArmour = 6, 
        MultiCoreScreenArmour = 7, 
        FlatCable = 8, 
        PairedCable = 9, 
        MineralSingleCoreLightDuty = 10, 
        MineralSingleCoreHeavyDuty = 11, 
        InsulatedConductors = 12, 
        SplitConsentricNPE = 13, 
        DoubleInsulated = 14
    }

    /// <summary>
    /// Cable Usage.
    /// </summary>
    public enum CableUsageEnum
    {
        Distribution = 0, 
        Installation = 1, 
        Ship = 2, 
        Offshore = 3, 
    }

    /// <summary>
    /// Type of c-factor used in short circuit calculations.
    /// </summary>
    public enum CfactorsEnum
    {
        /// <summary>
        /// No member has an explicit value, so IEC60909_1988 is 0 and each following member is one
        /// higher, up to IEC60909_2001_Corr_2016_6P at 22. Inserting a member anywhere shifts every
        /// later value and changes the meaning of any such value already stored as an integer.
        /// </summary>
        IEC60909_1988, 
        IEC60909_1988_2001, 
        IEC60909_2001, 
        IEC60909_1988_2001_Corr, 
        IEC60909_1988_2001_2001_Corr, 
        IEC60909_2001_2001_Corr, 
        IEC60909_2001_Corr, 
        /// <summary>
        /// The _10P block spans 7 to 14 and the _6P block spans 15 to 22. Each block opens with a
        /// member that has no earlier prefix and lists the prefixes in a different order than
        /// members 0 to 6, so no fixed offset links a base member to its 2016 form. For example,
        /// IEC60909_2001 is 2 but IEC60909_2001_2016_10P is 12.
        /// </summary>
        IEC60909_2016_10P, 
        IEC60909_1988_2016_10P, 
        IEC60909_1988_2001_2016_10P, 
        IEC60909_1988_2001_Corr_2016_10P, 
        IEC60909_1988_2001_2001_Corr_2016_10P, 
        IEC60909_2001_2016_10P, 
        IEC60909_2001_2001_Corr_2016_10P, 
        IEC60909_2001_Corr_2016_10P, 
        IEC60909_2016_6P, 
        IEC60909_1988_2016_6P, 
        IEC60909_1988_2001_2016_6P, 
        IEC60909_1988_2001_Corr_2016_6P, 
        IEC60909_1988_2001_2001_Corr_2016_6P, 
        IEC60909_2001_2016_6P, 
        IEC60909_2001_2001_Corr_2016_6P, 
        IEC60909_2001_Corr_2016_6P, 
    }

    /// <summary>
    /// Enumeration for functionality in a device.
    /// </summary>
    public enum CircuitProtectiveDeviceFunctionEnum
    {
        /// <summary>
        /// NoDevice at 0 is the default. The four Ups members take 6 to 9, after all the others, so
        /// a range test such as value &gt;= UpsInput picks exactly those four.
        /// </summary>
        NoDevice = 0, 
        Combined = 1, 
        Separate = 2, 
        ShortCircuit = 3, 
        Overload = 4, 
        OverloadEnd = 5,
        UpsInput = 6, 
        UpsSwitch = 7, 
        UpsOutput = 8, 
        UpsOutputEnd = 9
    }

    /// <summary>
    /// Separate circuit components in a group into their functional unit.
    /// </summary>
    public enum CircuitSwitchMeterTypeEnum
    {
        /// <summary>
        /// Implicit values run from NoComponent at 0 to MeterAndLoadSwitch at 9. Combined members
        /// exist in both orders, so LoadSwitchDisconnectorAndMeter (6) and
        /// MeterAndLoadSwitchDisconnector (7) are different values.
        /// </summary>
        NoComponent, 
        LoadSwitchDisconnector, 
        LoadSwitch, 
        Disconnector,
        Contactor, 
        Meter, 
        LoadSwitchDisconnectorAndMeter, 
        MeterAndLoadSwitchDisconnector, 
        LoadSwitchAndMeter, 
        MeterAndLoadSwitch, 
    }

    /// <summary>
    /// Circuit termination types.
    /// </summary>
    public enum CircuitTerminationTypeEnum
    {
        /// <summary>
        /// Explicit values run 0 to 12 without gaps, and SpareCircuit is what an unassigned field
        /// holds.
        /// </summary>
        SpareCircuit = 0, 
        DistributionBoard = 1, 
        BranchNode = 2, 
        GroupNode = 3, 
        JunctionBox = 4, 
        Motor = 5, 
        VariableLoad = 6, 
        FixedLoad = 7, 
        ControlCircuit = 8, 
        DistributedLoad = 9,
        RingCircuit = 10, 
        BusbarTrunking = 11, 
        Generator = 12, 
    }

    /// <summary>
    /// Conductor material.
    /// </summary>
    public enum ConductorMaterialEnum
    {
        /// <summary>
        /// Unspecified at -1 sits outside the 0-based run, so default(ConductorMaterialEnum) is CU,
        /// not Unspecified; a field carries Unspecified only if it is set to it explicitly.
        /// </summary>
        Unspecified = -1,
        CU = 0, 
        AL = 1, 
        ST = 2, 
    }

    /// <summary>
    /// No, F when conductor diameter are above (1/2)*Ph<=50 mm2, else H. Also see IEC60228 2.3.4.
    /// </summary>
    public enum ConductorRatioEnum
    {
        //DEFAULT ratio
        H = 0,  
        F = 1, 
    }

    /// <summary>
    /// Conductor shape.
    /// </summary>
    public enum ConductorShapeEnum
    {
        Circular = 0, 
        Shaped = 1, 
    }

    /// <summary>
    /// Countries for the End user license
    /// </summary>
    public enum CountryEnum
    {
        /// <summary>
        /// Implicit values follow declaration order, so no is 0 and uk is 4. Because the names are
        /// lowercase, ToString yields lowercase codes such as "se".
        /// </summary>
        no, //Norway
        se, //Sweden
        dk, //Denmark
        fi, //Finland
        uk //United Kingdom
    }

    /// <summary>
    /// Overcurrent device types for trip curve diagram.
    /// </summary>
    public enum CurveTypeEnum
    {
        /// <summary>
        /// The values start at 1, so 0 is no member; MeltingCurveBreakingCurve is the highest at 5.
        /// </summary>
        TrippingUnit_Upper = 1,
        TrippingUnit_Lower = 2, 
        BreakerUnit_I2t = 3,
        BreakerUnit_IpI = 4, 
        MeltingCurveBreakingCurve = 5,
    }

    /// <summary>
    /// Definition type for certificate data.
    /// </summary>
    public enum DefinitionEnum : short
    {
        /// <summary>
        /// The enum is backed by short and starts at 1, so default(DefinitionEnum) is 0 and matches
        /// no member.
        /// </summary>
        TorletraReg = 1,
        SelfDefined = 2, 
        ManufacturerTest = 3,
        FebBibAbo = 4, // FEP approved bus bar trunking
    }

    /// <summary>
    /// Regulation document.
    /// </summary>
    public enum DesignBasisEnum
    {
        /// <summary>
        /// Values are grouped in hundreds by name prefix: FEB91 and NEK400 take 0 to 6, SS take 100
        /// to 104, DK take 200 to 202, SFS take 300 to 303 and BS7671 take 400 to 403. Integer
        /// division by 100 separates the groups, e.g. DK_REG_2017 is 202 and 202 / 100 = 2. A new
        /// member can take the next free number inside its hundred without shifting the others.
        /// </summary>
        FEB91 = 0,
        NEK400_1998 = 1, NEK400_2002 = 2, NEK400_2006 = 3, NEK400_2010 = 4, NEK400_2014 = 5, NEK400_2018 = 6,
        SS4241424_ED5 = 100, SS4241424_ED6 = 101, SS4364000_2003 = 102, SS4364000_2009 = 103, SS4364000_2017 = 104,
        DK_IEC60364 = 200, DK_IEC60364_52A = 201, DK_REG_2017 = 202,
        SFS144_2000 = 300, SFS600_2007 = 301, SFS6000_2012 = 302, SFS6000_2017 = 303,
        BS7671_2008 = 400, BS7671_AMD1_2011 = 401, BS7671_AMD2_2013 = 402, BS7671_AMD3_2015 = 403,
    }

    /// <summary>
    /// Color definitions for dialogs.
    /// </summary>
    public enum DialogColor
    {
        /// <summary>
        /// There are no explicit values, so CircuitDlgDiagramBackground is 0 and
        /// OverviewDiagramWarningSymbol is 15. Three diagram groups of five members each are
        /// ordered Background, Error, Marking, Normal, Warning, and DlgWindowBackground (10) sits
        /// between the distribution board group and the overview group.
        /// </summary>
        CircuitDlgDiagramBackground, 
        CircuitDlgDiagramErrorSymbol, 
        CircuitDlgDiagramMarkingSymbol, 
        CircuitDlgDiagramNormalSymbol, 
        CircuitDlgDiagramWarningSymbol,
        DistributionBoardDiagramBackground, 
        DistributionBoardDiagramErrorSymbol, 
        DistributionBoardDiagramMarkingSymbol,
        DistributionBoardDiagramNormalSymbol, 
        DistributionBoardDiagramWarningSymbol, 
        DlgWindowBackground, 
        OverviewDiagramBackground,
        OverviewDiagramErrorSymbol, 
        OverviewDiagramMarkingSymbol, 
        OverviewDiagramNormalSymbol,
        OverviewDiagramWarningSymbol, 
    }

    /// <summary>
    /// Operation type settings in the distribution board statements.
    /// </summary>
    public enum DistributionBoardOperationEnum
    {
        /// <summary>
        /// Explicit values run 0 to 2, and Skilled is what an unassigned field holds.
        /// </summary>
        Skilled = 0,
        Unskilled = 1,
        Dwelling = 2, 
    }

    /// <summary>
    /// Earth electrode types.
    /// </summary>
    public enum EarthElectrodeEnum
    {
        /// <summary>
        /// NoElectrode is 0 and Unspecified is the last value at 14, unlike ConductorMaterialEnum,
        /// where Unspecified is -1. Values 6 to 13 name pairs of the single types 1 to 5.
        /// </summary>
        NoElectrode = 0,
        Rod = 1, 
        TapeWire = 2, 
        Plate = 3, 
        Foundation = 4,
        ConcreateReinforcement = 5, 
        TapeWireFoundation = 6, 
        TapeWireRod = 7, 
        TapeWireReinforcement = 8,
        TapeWirePlate = 9, 
        FoundationPlate = 10, 
        FoundationReinforcement = 11, 
        RodPlate = 12,
        RodReinforcement = 13, 
        Unspecified = 14,
    }

    /// <summary>
    /// Earthing arrangements.
    /// </summary>
    public enum EarthingArrangementEnum
    {
        /// <summary>
        /// Explicit values run 0 to 6, and TN_S is what an unassigned field holds.
        /// </summary>
        TN_S = 0, 
        TN_C_S = 1, 
        TN_C = 2, 
        IT = 3, 
        TT = 4, 
        DC = 5,
        IMP_NET = 6, 
    }

    /// <summary>
    /// Enumerating the Address table columns
    /// </summary>
    public enum FE_Address
    {
        //The address table fields
        ID,
        /// <summary>
        /// Each member's value is its position after ID at 0, so Name is 1 and the last,
        /// LicenseFeatureOptions, is 56. A column added anywhere but the end renumbers every column
        /// after it.
        /// </summary>
        Name,
        Department,
        StreetAddress,
        PostBox,
        ZipCode,
        City,
        Country,
        PhoneNumber,
        Mobile,
        FaxNumber,
        Email,
        WebPage,
        Comments,
        LastModified,
        Guid,
        AccountNumber1,
        AccountNumber2,
        RegistrationNumber,
        RegistrationNumberSec,
        IsLicenseAddress,
        IsLicenseDepartment,
        IsLicenseDepartmentDummy,
        IsTenderer,
        IsWholesaler,
        IsManufacturer,
        IsConsultant,
        IsCustomer,
        IsClient,
        IsUtility,
        IsInspectorate,
        TendererNumber,
        ClientNumber,
        ConsultantNumber,
        CustomerNumber,
        WholesalerNumber,
        ManufacturerNumber,
        ManufacturerCode,
        PriceBookDate,
        LicenseNumber,
        LicenseDepartmentId,
        MunicipalityNumber, 
        CadastralUnitNumber, 
        PropertyUnitNumber, 
        LeaseholdUnitNumber, 
        SectionUnitNumber,
        EdokNumber, 
        AddressUsage, 
        EdokPlantId, 
        AppartmentUnitNumber, 
        PropertyName,
        CompanyLogo, 
        CompanyLogoType, 
        DwellingUnitId, 
        LicenseDesignOptions, 
        LicenseLanguageOptions, 
        LicenseFeatureOptions, 
    }

    /// <summary>
    /// Enumerating the AdminMessage table columns
    /// </summary>
    public enum FE_AdminMessage
    {
        //The AdminMessage table fields
        ID,
        /// <summary>
        /// Header is 1 and IssuedBy, declared last, is 8.
        /// </summary>
        Header,
        Text,
        Priority,
        StartTime,
        EndTime,
        LogoutTime,
        MessageTime, 
        IssuedBy
    }

    /// <summary>
    /// Enumerating the BS7671Certificate table columns
    /// </summary>
    public enum FE_BS7671Certificate
    {
        //The BS7671 certificate table fields
        ID,
        /// <summary>
        /// Guid is 1 and LastModified, the last of 116 members, is 115.
        /// </summary>
        Guid,
        JobId, 
        UsedInFebDokProject, 
        FebDokProjectGuid, 
        Client,
        InstallationAddress,
        Description,
        CertificateExtent, 
        InstallationNew, 
        InstallationAddition, 
        InstallationAlteration,
        ProposedIntervalToNextVerification,
        Designer1Company, 
        Designer1Person, 
        Designer1Date, 
        Designer2Company,
        Designer2Person, 
        Designer2Date, 
        ConstructorCompany, 
        ConstructorPerson, 
        ConstructorDate, 
        InspectorCompany, 
        InspectorPerson,
        InspectorDate, 
        EarthingArrangement, 
        AlternativeSupplySources, 
        LiveConductorArrangement, 
        NominalVoltageLineLine, 
        NominalVoltageLineNeutral,
        NominalFrequency, 
        ProspectiveFaultCurrent, 
        ExternalLoopImpedance, 
        SupplyProtectiveDeviceType, 
        SupplyProtectiveDeviceNominalCurrent, 
        DistributorsEarthing,
        InstallationEarthing,
        MaximumLoadDemand,
        EarthElectrodeType,
        EarthElectrodeLocation, 
        EarthElectrodeResistance, 
        EarthingConductorMaterial, 
        EarthingConductorCSA,
        EquipotentialBondingConductorMaterial, 
        EquipotentialBondingConductorCSA,
        EquipotentialBondingToWaterService, 
        EquipotentialBondingToGasService, 
        EquipotentialBondingToOilService,
        EquipotentialBondingToStructuralSteel, 
        EquipotentialBondingToOther, 
        EquipotentialBondingToOtherDetails, 
        MainSwitchType,
        MainSwitchNumberOfPoles,
        MainSwitchRatedCurrent, 
        MainSwitchRatedVoltage, 
        MainSwitchFuseRatingSetting, 
        MainSwitchRatedTrippingCurrentRCD,
        MainSwitchTrippingTimeRCD,
        MainSwitchLocation, 
        InstallationComments,
        BasicProtectionSELV,
        BasicProtectionPELV,
        BasicProtectionDoubleInsulation,
        BasicProtectionReinforcedInsulation, 
        BasicProtectionInsulationLiveParts, 
        BasicProtectionBarriersEnclosures, 
        BasicProtectionObstacles,
        BasicProtectionPlacingOutOfReach,
        FaultProtectionPrecenseEarthingConductor,
        FaultProtectionPrecenseCPC,
        FaultProtectionPrecenseProtectiveBondingConductor,
        FaultProtectionPrecenseEarthingArrangements,
        FaultProtectionPresenceAdequateArrangements,
        FaultProtectionFELV,
        FaultProtectionSettingOfProtectiveDevices,
        NonConductingLocations,
        EarthFreeEquipotentialBonding,
        ElectricalSeparationOneEquipment, 
        ElectricalSeparationManyEquipment, 
        AdditionalProtectionRCD, 
        AdditionalProtectionBondingConductors, 
        PreventionMutualProximity, 
        PreventionMutualSegregationBands, 
        PreventionMutualSegregationSafetyCircuits, 
        IdentificationDocumentation, 
        IdentificationWarningNotices, 
        IdentificationLabelling, 
        IdentificationConductors,
        CablesConductorsCurrentCarryingCapacity,
        CablesConductorsErectionMethods,
        CablesConductorsRoutingPrescribedZones,
        CablesConductorsArmourTrunking,
        CablesConductorsAdditionalProtectedRCD,
        CablesConductorsConnectionConductors,
        CablesConductorsFireBarriers,
        GeneralSwitchingDevices,
        GeneralAccessEquipment,
        GeneralParticularProtectiveMeasures,
        GeneralSinglePoleDevices,
        GeneralConnectionEquipment, 
        GeneralUndervoltageProtectiveDevices, 
        GeneralSelectionAppropriateExternalInfluences, 
        GeneralSelectionAppropriatFunctionalDevices, 
        /// <summary>
        /// CertificateId through LastModified take 103 to 115, after the long run of inspection
        /// fields, so any member inserted earlier shifts all of them.
        /// </summary>
        CertificateId, 
        CertificateType, 
        RegistrationNumber, 
        ProposedIntervalToNextVerificationMonths, 
        SupplyProtectiveDeviceStandard, 
        SupplyProtectiveDeviceBreakingCapacity, 
        EarthElectrodeMeasurementMethod,
        EarthingConductorContinuityCheck,
        SupplyConductorCSA,
        SupplyConductorMaterial,
        CertificateBrandLogo,
        CertificateBrandLogoType,
        LastModified,
    }

    /// <summary> 
    /// Enumerating the BS7671CertificateCircuit table columns.
    /// </summary>
    public enum FE_BS7671CertificateCircuit
    {
        //The BS7671 certificate circuit table fields
        ID,
        DBoardID, 
        DBoardGuid,
        SortingOrder,
        UsedInFebDokProject, 
        Circ_Guid,
        /// <summary>
        /// The column names carry a running number whatever their prefix: Circ_Col1 to Circ_Col9
        /// are 6 to 14, Test_Col10 to Test_Col20 are 15 to 25, Circ_Col21 to Circ_Col24 are 26 to
        /// 29, and Test_Col25 and Test_Col26 are 30 and 31. So ColN has the value N + 5 throughout.
        /// </summary>
        Circ_Col1, 
        Circ_Col2, 
        Circ_Col3, 
        Circ_Col4, 
        Circ_Col5, 
        Circ_Col6, 
        Circ_Col7, 
        Circ_Col8, 
        Circ_Col9, 
        Test_Col10, 
        Test_Col11, 
        Test_Col12, 
        Test_Col13, 
        Test_Col14, 
        Test_Col15, 
        Test_Col16, 
        Test_Col17, 
        Test_Col18, 
        Test_Col19, 
        Test_Col20, 
        Circ_Col21, 
        Circ_Col22, 
        Circ_Col23, 
        Circ_Col24, 
        Test_Col25, 
        Test_Col26
    }

    /// <summary>
    /// Enumerating the BS7671CertificateDistributionBoard table columns.
    /// </summary>
    public enum FE_BS7671CertificateDistributionBoard
    {
        //The BS7671 certificate distribution board table fields
        ID,
        /// <summary>
        /// CertificateId is 1. TestInstrument1_ID to TestInstrument5_ID are 14 to 18 and
        /// MeasurementType1 to MeasurementType5 are 19 to 23, so slot n sits at 13 + n and at 18 +
        /// n.
        /// </summary>
        CertificateId, 
        CertificateGuid, 
        Guid,
        UsedInFebDokProject, 
        ReferenceDesignation,
        Location,
        EarthLoopImpedance,
        ProspectiveFaultCurrent, 
        SubMainCableType, 
        SubMainCSA, 
        ProtectiveDeviceRatedCurrent, 
        OvercurrentDeviceBreakingCapacity, 
        Comments,
        TestInstrument1_ID, 
        TestInstrument2_ID, 
        TestInstrument3_ID, 
        TestInstrument4_ID, 
        TestInstrument5_ID, 
        MeasurementType1, 
        MeasurementType2, 
        MeasurementType3,
        MeasurementType4,
        MeasurementType5
    }

    /// <summary>
    /// Enumerating the BS7671CertificateTestInstrument table columns.
    /// </summary>
    public enum FE_BS7671CertificateTestInstrument
    {
        //The BS7671 certificate test instrument table fields
        ID,
        /// <summary>
        /// Guid is 1 and AccuracyVerified, the last, is 5.
        /// </summary>
        Guid,
        Name,
        Type,
        SerialNumber,
        AccuracyVerified
    }

    /// <summary> 
    /// Enumerating the BreakerUnit table columns.
    /// </summary> 
    public enum FE_BreakerUnit
    {
        //Breaker unit table field
        ID,
        /// <summary>
        /// Guid is 1 and the last member, SelfProtectingTimeTolerance, is 57; Uop230V to Uop1000V
        /// take 10 to 15 and PerformanceClass1 to PerformanceClass7 take 16 to 22.
        /// </summary>
        Guid,
        BreakerClass,
        Manufacturer,
        Type,
        RatedIn,
        Un,
        Umax,
        Standard,
        LastModified,
        Uop230V,
        Uop400V,
        Uop440V,
        Uop500V,
        Uop690V,
        Uop1000V,
        PerformanceClass1,
        PerformanceClass2,
        PerformanceClass3,
        PerformanceClass4,
        PerformanceClass5,
        PerformanceClass6,
        PerformanceClass7,
        /// <summary>
        /// The AvailableIn, Obsolete and WebPage groups each list DK, FI, NO, SE, UK in the same
        /// order, at 23 to 27, 32 to 36 and 37 to 41. That order differs from no, se, dk, fi, uk in
        /// CountryEnum, so a CountryEnum value cannot serve directly as an offset into these
        /// groups.
        /// </summary>
        AvailableInDK,
        AvailableInFI,
        AvailableInNO,
        AvailableInSE,
        AvailableInUK,
        DiscriminationUse,
        LimitingDevice,
        DataVerified,
        DefinitionType,
        ObsoleteDK,
        ObsoleteFI,
        ObsoleteNO,
        ObsoleteSE,
        ObsoleteUK,
        WebPageDK, 
        WebPageFI, 
        WebPageNO, 
        WebPageSE, 
        WebPageUK, 
        Originator,
        ModifiedBy, 
        /// <summary>
        /// The ExistAs variants run 1p, 2p, 3p, 4p, 1pN, 3pN at 44 to 49, the same suffix order
        /// that FE_BreakerUnitEan uses for ArtNo and EanNo.
        /// </summary>
        ExistAs1p, 
        ExistAs2p, 
        ExistAs3p, 
        ExistAs4p, 
        ExistAs1pN, 
        ExistAs3pN, 
        NotForUseInIT, 
        UseBreakingCapacityForHigherVoltageInIT, 
        ReleasedForPublication, 
        PublishedForUse, 
        SelfProtectingCurrent, 
        SelfProtectingTime,
        SelfProtectingCurrentTolerance,
        SelfProtectingTimeTolerance
    }

    /// <summary>
    /// Enumerating the BreakerUnitEan table columns.
    /// </summary>
    public enum FE_BreakerUnitEan
    {
        //Breaker unit EAN table field
        ID,
        /// <summary>
        /// BreakerUnitID is 1. ArtNo1p to ArtNo3pN are 5 to 10 and EanNo1p to EanNo3pN are 11 to
        /// 16, so for any suffix the EanNo value is the ArtNo value plus 6.
        /// </summary>
        BreakerUnitID,
        PerformanceClass,
        RatedInProtection,
        PowerLoss,
        ArtNo1p,
        ArtNo2p,
        ArtNo3p,
        ArtNo4p,
        ArtNo1pN,
        ArtNo3pN,
        EanNo1p,
        EanNo2p,
        EanNo3p,
        EanNo4p,
        EanNo1pN, 
        EanNo3pN
    }

    /// <summary>
    /// Enumerating the BreakerUnitIc table columns.
    /// </summary>
    public enum FE_BreakerUnitIc
    {
        //Breaker unit Ic table field
        ID,
        /// <summary>
        /// BreakerUnitID is 1 and PerformanceClass is 2, followed by Uoperational at 3 and Icu,
        /// Ics, Icw, Icm at 4 to 7.
        /// </summary>
        BreakerUnitID, 
        PerformanceClass, 
        Uoperational,
        Icu,
        Ics,
        Icw,
        Icm
    }

    /// <summary>
    /// Enumerating the BusbarTrunking table columns.
    /// </summary>
    public enum FE_BusbarTrunking
    {
        //The busbar trunking table fields
        ID,
        /// <summary>
        /// Manufacturer is 1 and MaxOperationalTemperature, the last, is 45.
        /// </summary>
        Manufacturer,
        BusbarTrunkingId,
        DefinitionType,
        IPClass,
        ConductorMaterial,
        NoOfLiveConductors,
        NPENConductorRatio,
        LastModified,
        MaxVoltageLevel,
        ArticleNumber,
        LineConductorCsa,
        NConductorCsa,
        PEConductorCsa,
        Rpos,
        Lpos,
        R0N,
        L0N,
        R0PEN,
        L0PEN,
        RLivePEConductors,
        LLivePEConductors,
        MaxLetThroughEnergy,
        MaxShortCircuitPeakCurrent,
        BusbarTrunkingWeight,
        CurrentCarryingCapacity,
        CorrectionFactorLandscape,
        CorrectionFactorPortrait,
        CorrectionFactorVertical,
        /// <summary>
        /// The CorrectionFactorTemperature columns step by 5 from 10 to 65 and take 29 to 40, so
        /// the member for temperature T is 29 + (T - 10) / 5; for example, 30 gives 33.
        /// </summary>
        CorrectionFactorTemperature10,
        CorrectionFactorTemperature15,
        CorrectionFactorTemperature20,
        CorrectionFactorTemperature25,
        CorrectionFactorTemperature30,
        CorrectionFactorTemperature35,
        CorrectionFactorTemperature40,
        CorrectionFactorTemperature45,
        CorrectionFactorTemperature50,
        CorrectionFactorTemperature55,
        CorrectionFactorTemperature60,
        CorrectionFactorTemperature65,
        Obsolete,
        Guid,
        TypeID, 
        ResistanceManuallyCalculated, 
        MaxOperationalTemperature,
    }

    /// <summary>
    /// Enumerating the BusbarTrunkingType table columns.
    /// </summary>
    public enum FE_BusbarTrunkingType
    {
        //The busbar trunking type fields
        ID,
        /// <summary>
        /// Manufacturer is 1 and Name is 2.
        /// </summary>
        Manufacturer,
        Name
    }

    /// <summary>
    /// Enumerating the Cable table columns
    /// </summary>
    public enum FE_Cable
    {
        //The cable table fields
        ID,
        /// <summary>
        /// CableId is 1 and ImpedanceManuallyCalculated, the last, is 61.
        /// </summary>
        CableId,
        LastModified,
        DefinitionType,
        InsulationMaterial,
        MaxOperationalTemperature,
        MaxShortCircuitTemperature,
        MaxVoltageLevel,
        NoOfLiveConductors,
        NoOfLiveCoresInCable,
        /// <summary>
        /// The line, N, PE and external PE conductors each have a Csa member followed directly by a
        /// Material member, together taking 10 to 17.
        /// </summary>
        LineConductorCsa,
        LineConductorMaterial,
        NConductorCsa,
        NConductorMaterial,
        PEConductorCsa,
        PEConductorMaterial,
        ExternalPEConductorCsa,
        ExternalPEConductorMaterial,
        LiveConductorsCentreDistance,
        GmdLineConductor,
        CableOuterDiameter,
        ScreenDiameter,
        ExternalPEConductorDistance,
        CableWeight,
        Rpos,
        Lpos,
        R0N,
        L0N,
        R0PEN,
        L0PEN,
        RPE,
        LPE,
        RLineLineConductors,
        LLineLineConductors,
        RLineNConductors,
        LLineNConductors,
        RLinePEConductors,
        LLinePEConductors,
        GmdLineLineConductors,
        GmdLineLineConductorsGroup,
        GmdLineNConductors,
        GmdLinePEConductors,
        GmdNConductor,
        GmdPEConductor,
        CableCapasitance,
        ArticleNumber,
        CenelecCode,
        UseTablePVC,
        Guid,
        CableKind,
        CableArmourArea,
        CableArmourDiameter,
        Manufacturer,
        ConductorEquivalentDiameter,
        ConductorInsulationThickness,
        ConductorNumberOfStrands,
        ConductorShape,
        AvailableInFlags,
        ObsoleteInFlags, 
        CableDescriptionID, 
        TypeDesignation,
        ImpedanceManuallyCalculated,
    }

    /// <summary>
    /// Enumerating the CableDescription table columns.
    /// </summary>
    public enum FE_CableDescription
    {
        //The cable description fields
        ID,
        /// <summary>
        /// Manufacturer is 1, and the four FireSafety members end the list at 6 to 9.
        /// </summary>
        Manufacturer,
        TypeDesignation,
        AvailableInFlags,
        CableUsageFlags, 
        Originator, 
        FireSafetyClass, 
        FireSafetyAcid, 
        FireSafetyDrops, 
        FireSafetySmoke
    }

    /// <summary>
    /// Enumerating the CheckReport table columns
    /// </summary>
    public enum FE_CheckReport
    {
        //The checklist table fields
        ID,
        /// <summary>
        /// Guid is 1 and LastModified, the last, is 21.
        /// </summary>
        Guid,
        Name,
        Description,
        Type,
        Copyright,
        Version,
        IsTorletra,
        Domain,
        Title,
        SubTitle,
        SubTitle2,
        Footer,
        Footer2,
        SignHeader,
        Sign1,
        Sign2,
        PrefixDescription,
        OldVersion,
        DesignBasis,
        Language,
        LastModified
    }

    /// <summary>
    /// Enumerating the CheckReportContent table columns.
    /// </summary>
    public enum FE_CheckReportContent
    {
        //The checklist module table fields
        ID,
        /// <summary>
        /// After ID come the sort order at 1, CheckReportId at 2 and CheckReportItemId at 3.
        /// </summary>
        CheckReportItemSortOrder, 
        CheckReportId, 
        CheckReportItemId
    }

    /// <summary> 
    /// Enumerating the CheckReportItem table columns.
    /// </summary>
    public enum FE_CheckReportItem
    {
        //The CheckItem table field
        ID,
        /// <summary>
        /// Guid is 1. CheckReportGroupHeaderText1 to CheckReportGroupHeaderText7 are 23 to 29, and
        /// MeasuredValueUnitSymbol, the last, is 33.
        /// </summary>
        Guid,
        Name,
        Description,
        Instruction,
        TORLETRA, 
        Mandatory,
        Reporting,
        NotRelevant,
        MeasuredValue,
        MeasureValueRequired,
        CommentMandatory,
        EditLock,
        PreVerification,
        CheckReportGroup,
        CheckReportGroupDependent,
        CheckReportGroupDependentActivate,
        ImageId,
        MeasuredValueUnit,
        Type,
        SubItem,
        CheckLabel1, 
        CheckLabel2, 
        CheckReportGroupHeaderText1, 
        CheckReportGroupHeaderText2, 
        CheckReportGroupHeaderText3, 
        CheckReportGroupHeaderText4, 
        CheckReportGroupHeaderText5,
        CheckReportGroupHeaderText6,
        CheckReportGroupHeaderText7, 
        Version, 
        DesignBasis, 
        Language, 
        MeasuredValueUnitSymbol
    }

    /// <summary>
    /// Enumerating the Company table columns
    /// </summary>
    public enum FE_Company
    {
        //The Company table fields
        ID,
        /// <summary>
        /// Name is 1 and LastModified is 15. Some members share names with FE_Address but not
        /// positions: RegistrationNumber is 13 here and 18 in FE_Address, so a value of one
        /// enumeration cannot be cast to the other.
        /// </summary>
        Name,
        Department,
        Address,
        PostBox,
        ZipCode,
        City,
        Country,
        Phone,
        Mobile,
        Fax,
        Email,
        WebPage,
        RegistrationNumber, 
        RegistrationNumberSec, 
        LastModified
    }
    #endregion
}
