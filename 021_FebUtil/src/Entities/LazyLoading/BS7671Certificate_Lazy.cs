/*
 * Presents a BS7671 certificate through the IBS7671Certificate interface, while the data itself
 * lives in an entity held by the generic base class. The two constructors give the base either a
 * ready entity, or an integer id with a function that maps an id to an entity. Every property then
 * reads and writes through the inherited Entity member, with no checks, conversions or side
 * effects of its own. The distribution board list is the one exception. When the entity holds
 * null, the first read fills the list from the GetDistributionBoards delegate, so that delegate
 * must be set before such a read.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Both generic arguments go to LazyWithId_Base: the concrete BS7671Certificate type and the
    /// IBS7671Certificate interface this class also implements, so an instance can stand wherever
    /// the interface is expected. The class keeps no copy of any certificate value. The only state
    /// it declares itself is the GetDistributionBoards delegate.
    /// </summary>
    public class BS7671Certificate_Lazy : LazyWithId_Base<BS7671Certificate, IBS7671Certificate>, IBS7671Certificate
    {
        /// <summary>
        /// Wraps an entity that already exists by passing it straight to the base constructor.
        /// Nothing else is set here, so GetDistributionBoards starts null and has to be assigned
        /// separately if the entity's board list is null.
        /// </summary>
        public BS7671Certificate_Lazy(IBS7671Certificate entity) : base(entity)
        {
        }

        /// <summary>
        /// Takes an id and a function from id to entity instead of an entity, and hands both to the
        /// base constructor, which decides when the function runs. As with the other constructor,
        /// GetDistributionBoards is left null.
        /// </summary>
        public BS7671Certificate_Lazy(int id, Func<int, IBS7671Certificate> getEntity) : base(id, getEntity)
        {
        }

        /// <summary>
        /// Guid is a string here, not a System.Guid, and is passed through as given. This wrapper
        /// neither generates nor validates it, so a null or empty value reaches the entity
        /// unchanged.
        /// </summary>
        public string Guid
        {
            get
            {
                return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
            }
        }

        /// <summary>
        /// JobId is a plain string pass-through with no format check in this class.
        /// </summary>
        public string JobId
        {
            get
            {
                return Entity.JobId;
            }
            set
            {
                Entity.JobId = value;
            }
        }

        /// <summary>
        /// UsedInFebDokProject and FebDokProjectGuid are independent pass-throughs. Setting the
        /// flag to false does not clear the stored project guid, and setting a guid does not raise
        /// the flag, so callers keep the two in step themselves.
        /// </summary>
        public bool UsedInFebDokProject
        {
            get
            {
                return Entity.UsedInFebDokProject;
            }
            set
            {
                Entity.UsedInFebDokProject = value;
            }
        }

        public string FebDokProjectGuid
        {
            get
            {
                return Entity.FebDokProjectGuid;
            }
            set
            {
                Entity.FebDokProjectGuid = value;
            }
        }

        /// <summary>
        /// Client is an int stored as given. This wrapper never resolves it to an object or checks
        /// that it refers to anything, so 0 or a negative number passes through untouched.
        /// </summary>
        public int Client
        {
            get
            {
                return Entity.Client;
            }
            set
            {
                Entity.Client = value;
            }
        }

        /// <summary>
        /// InstallationAddress is an int handled the same way as Client: read and written through
        /// Entity with no lookup.
        /// </summary>
        public int InstallationAddress
        {
            get
            {
                return Entity.InstallationAddress;
            }
            set
            {
                Entity.InstallationAddress = value;
            }
        }

        /// <summary>
        /// Description is free text passed through with no length or null handling in this class.
        /// </summary>
        public string Description
        {
            get
            {
                return Entity.Description;
            }
            set
            {
                Entity.Description = value;
            }
        }

        /// <summary>
        /// CertificateExtent is free text, stored exactly as given.
        /// </summary>
        public string CertificateExtent
        {
            get
            {
                return Entity.CertificateExtent;
            }
            set
            {
                Entity.CertificateExtent = value;
            }
        }

        /// <summary>
        /// InstallationNew, InstallationAddition and InstallationAlteration are three separate
        /// bools. Nothing here makes them exclusive, so all three can be true at once, or all
        /// false.
        /// </summary>
        public bool InstallationNew
        {
            get
            {
                return Entity.InstallationNew;
            }
            set
            {
                Entity.InstallationNew = value;
            }
        }

        public bool InstallationAddition
        {
            get
            {
                return Entity.InstallationAddition;
            }
            set
            {
                Entity.InstallationAddition = value;
            }
        }

        public bool InstallationAlteration
        {
            get
            {
                return Entity.InstallationAlteration;
            }
            set
            {
                Entity.InstallationAlteration = value;
            }
        }

        /// <summary>
        /// This float is held separately from ProposedIntervalToNextVerificationMonths further
        /// down. Writing one leaves the other unchanged: setting this to 5 does not set the months
        /// value to 60.
        /// </summary>
        public float ProposedIntervalToNextVerification
        {
            get
            {
                return Entity.ProposedIntervalToNextVerification;
            }
            set
            {
                Entity.ProposedIntervalToNextVerification = value;
            }
        }

        /// <summary>
        /// The Designer1, Designer2, Constructor and Inspector groups each hold a company int, a
        /// person int and a nullable date. The ints are passed through without being resolved or
        /// checked against each other, so a person need not belong to the company stored beside it.
        /// </summary>
        public int Designer1Company
        {
            get
            {
                return Entity.Designer1Company;
            }
            set
            {
                Entity.Designer1Company = value;
            }
        }

        public int Designer1Person
        {
            get
            {
                return Entity.Designer1Person;
            }
            set
            {
                Entity.Designer1Person = value;
            }
        }

        /// <summary>
        /// A null date passes through as null. The wrapper never substitutes a default such as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Designer1Date
        {
            get
            {
                return Entity.Designer1Date;
            }
            set
            {
                Entity.Designer1Date = value;
            }
        }

        /// <summary>
        /// Same shape as Designer1. The two designer slots are stored independently, so Designer2
        /// can be filled while Designer1 is still empty.
        /// </summary>
        public int Designer2Company
        {
            get
            {
                return Entity.Designer2Company;
            }
            set
            {
                Entity.Designer2Company = value;
            }
        }

        public int Designer2Person
        {
            get
            {
                return Entity.Designer2Person;
            }
            set
            {
                Entity.Designer2Person = value;
            }
        }

        public DateTime? Designer2Date
        {
            get
            {
                return Entity.Designer2Date;
            }
            set
            {
                Entity.Designer2Date = value;
            }
        }

        /// <summary>
        /// The constructor slot follows the same company, person and date pattern as the designers,
        /// with no link to them.
        /// </summary>
        public int ConstructorCompany
        {
            get
            {
                return Entity.ConstructorCompany;
            }
            set
            {
                Entity.ConstructorCompany = value;
            }
        }

        public int ConstructorPerson
        {
            get
            {
                return Entity.ConstructorPerson;
            }
            set
            {
                Entity.ConstructorPerson = value;
            }
        }

        /// <summary>
        /// ConstructorDate is not compared with the designer or inspector dates, so any order of
        /// dates is accepted.
        /// </summary>
        public DateTime? ConstructorDate
        {
            get
            {
                return Entity.ConstructorDate;
            }
            set
            {
                Entity.ConstructorDate = value;
            }
        }

        /// <summary>
        /// The inspector slot follows the same pattern, and InspectorDate, like the other dates
        /// here, may be null.
        /// </summary>
        public int InspectorCompany
        {
            get
            {
                return Entity.InspectorCompany;
            }
            set
            {
                Entity.InspectorCompany = value;
            }
        }

        public int InspectorPerson
        {
            get
            {
                return Entity.InspectorPerson;
            }
            set
            {
                Entity.InspectorPerson = value;
            }
        }

        public DateTime? InspectorDate
        {
            get
            {
                return Entity.InspectorDate;
            }
            set
            {
                Entity.InspectorDate = value;
            }
        }

        /// <summary>
        /// EarthingArrangement is a short code rather than an enum, so this wrapper accepts any
        /// value from -32768 to 32767 without a range check.
        /// </summary>
        public short EarthingArrangement
        {
            get
            {
                return Entity.EarthingArrangement;
            }
            set
            {
                Entity.EarthingArrangement = value;
            }
        }

        /// <summary>
        /// AlternativeSupplySources is a plain bool pass-through.
        /// </summary>
        public bool AlternativeSupplySources
        {
            get
            {
                return Entity.AlternativeSupplySources;
            }
            set
            {
                Entity.AlternativeSupplySources = value;
            }
        }

        /// <summary>
        /// LiveConductorArrangement is a short code with the same unchecked range as
        /// EarthingArrangement.
        /// </summary>
        public short LiveConductorArrangement
        {
            get
            {
                return Entity.LiveConductorArrangement;
            }
            set
            {
                Entity.LiveConductorArrangement = value;
            }
        }

        /// <summary>
        /// The line-line and line-neutral nominal voltages are stored independently. Setting
        /// NominalVoltageLineLine to 400 leaves NominalVoltageLineNeutral at whatever it held,
        /// since nothing here derives one from the other.
        /// </summary>
        public float NominalVoltageLineLine
        {
            get
            {
                return Entity.NominalVoltageLineLine;
            }
            set
            {
                Entity.NominalVoltageLineLine = value;
            }
        }

        public float NominalVoltageLineNeutral
        {
            get
            {
                return Entity.NominalVoltageLineNeutral;
            }
            set
            {
                Entity.NominalVoltageLineNeutral = value;
            }
        }

        /// <summary>
        /// NominalFrequency is a float pass-through, and 0 or a negative value is not rejected
        /// here.
        /// </summary>
        public float NominalFrequency
        {
            get
            {
                return Entity.NominalFrequency;
            }
            set
            {
                Entity.NominalFrequency = value;
            }
        }

        /// <summary>
        /// ProspectiveFaultCurrent and ExternalLoopImpedance are separate floats. This wrapper
        /// computes neither from the other, nor from the voltages.
        /// </summary>
        public float ProspectiveFaultCurrent
        {
            get
            {
                return Entity.ProspectiveFaultCurrent;
            }
            set
            {
                Entity.ProspectiveFaultCurrent = value;
            }
        }

        public float ExternalLoopImpedance
        {
            get
            {
                return Entity.ExternalLoopImpedance;
            }
            set
            {
                Entity.ExternalLoopImpedance = value;
            }
        }

        /// <summary>
        /// The supply protective device is described by this free-text type, a float nominal
        /// current and, further down, a standard string and a breaking capacity float, all plain
        /// pass-throughs.
        /// </summary>
        public string SupplyProtectiveDeviceType
        {
            get
            {
                return Entity.SupplyProtectiveDeviceType;
            }
            set
            {
                Entity.SupplyProtectiveDeviceType = value;
            }
        }

        public float SupplyProtectiveDeviceNominalCurrent
        {
            get
            {
                return Entity.SupplyProtectiveDeviceNominalCurrent;
            }
            set
            {
                Entity.SupplyProtectiveDeviceNominalCurrent = value;
            }
        }

        /// <summary>
        /// DistributorsEarthing and InstallationEarthing are independent bools, and both may be
        /// true or both false through this wrapper.
        /// </summary>
        public bool DistributorsEarthing
        {
            get
            {
                return Entity.DistributorsEarthing;
            }
            set
            {
                Entity.DistributorsEarthing = value;
            }
        }

        public bool InstallationEarthing
        {
            get
            {
                return Entity.InstallationEarthing;
            }
            set
            {
                Entity.InstallationEarthing = value;
            }
        }

        /// <summary>
        /// MaximumLoadDemand is a float pass-through with no unit conversion in this class.
        /// </summary>
        public float MaximumLoadDemand
        {
            get
            {
                return Entity.MaximumLoadDemand;
            }
            set
            {
                Entity.MaximumLoadDemand = value;
            }
        }

        /// <summary>
        /// The earth electrode is described by two strings and a float resistance. This wrapper
        /// does not require the resistance when a type is given, or the reverse.
        /// </summary>
        public string EarthElectrodeType
        {
            get
            {
                return Entity.EarthElectrodeType;
            }
            set
            {
                Entity.EarthElectrodeType = value;
            }
        }

        public string EarthElectrodeLocation
        {
            get
            {
                return Entity.EarthElectrodeLocation;
            }
            set
            {
                Entity.EarthElectrodeLocation = value;
            }
        }

        public float EarthElectrodeResistance
        {
            get
            {
                return Entity.EarthElectrodeResistance;
            }
            set
            {
                Entity.EarthElectrodeResistance = value;
            }
        }

        /// <summary>
        /// ConductorMaterialEnum values are passed through as they are. A value cast from an
        /// integer outside the declared members reaches the entity unchanged.
        /// </summary>
        public ConductorMaterialEnum EarthingConductorMaterial
        {
            get
            {
                return Entity.EarthingConductorMaterial;
            }
            set
            {
                Entity.EarthingConductorMaterial = value;
            }
        }

        /// <summary>
        /// EarthingConductorCSA is a float kept apart from the material; the wrapper does not
        /// relate the two.
        /// </summary>
        public float EarthingConductorCSA
        {
            get
            {
                return Entity.EarthingConductorCSA;
            }
            set
            {
                Entity.EarthingConductorCSA = value;
            }
        }

        /// <summary>
        /// The equipotential bonding conductor has its own material and CSA, independent of the
        /// earthing conductor pair above.
        /// </summary>
        public ConductorMaterialEnum EquipotentialBondingConductorMaterial
        {
            get
            {
                return Entity.EquipotentialBondingConductorMaterial;
            }
            set
            {
                Entity.EquipotentialBondingConductorMaterial = value;
            }
        }

        public float EquipotentialBondingConductorCSA
        {
            get
            {
                return Entity.EquipotentialBondingConductorCSA;
            }
            set
            {
                Entity.EquipotentialBondingConductorCSA = value;
            }
        }

        /// <summary>
        /// The five EquipotentialBondingTo flags are independent bools, one per service or
        /// structure, and any combination can be stored.
        /// </summary>
        public bool EquipotentialBondingToWaterService
        {
            get
            {
                return Entity.EquipotentialBondingToWaterService;
            }
            set
            {
                Entity.EquipotentialBondingToWaterService = value;
            }
        }

        public bool EquipotentialBondingToGasService
        {
            get
            {
                return Entity.EquipotentialBondingToGasService;
            }
            set
            {
                Entity.EquipotentialBondingToGasService = value;
            }
        }

        public bool EquipotentialBondingToOilService
        {
            get
            {
                return Entity.EquipotentialBondingToOilService;
            }
            set
            {
                Entity.EquipotentialBondingToOilService = value;
            }
        }

        public bool EquipotentialBondingToStructuralSteel
        {
            get
            {
                return Entity.EquipotentialBondingToStructuralSteel;
            }
            set
            {
                Entity.EquipotentialBondingToStructuralSteel = value;
            }
        }

        public bool EquipotentialBondingToOther
        {
            get
            {
                return Entity.EquipotentialBondingToOther;
            }
            set
            {
                Entity.EquipotentialBondingToOther = value;
            }
        }

        /// <summary>
        /// These details are kept separate from the EquipotentialBondingToOther flag. Setting the
        /// flag false does not clear the text, and text can be stored while the flag is false.
        /// </summary>
        public string EquipotentialBondingToOtherDetails
        {
            get
            {
                return Entity.EquipotentialBondingToOtherDetails;
            }
            set
            {
                Entity.EquipotentialBondingToOtherDetails = value;
            }
        }

        /// <summary>
        /// The MainSwitch group holds the switch type and location as text plus numeric ratings.
        /// Every member is a direct pass-through, so no rating is checked against another: the fuse
        /// setting may exceed the rated current.
        /// </summary>
        public string MainSwitchType
        {
            get
            {
                return Entity.MainSwitchType;
            }
            set
            {
                Entity.MainSwitchType = value;
            }
        }

        /// <summary>
        /// MainSwitchNumberOfPoles is a short and is not limited to any set of pole counts here.
        /// </summary>
        public short MainSwitchNumberOfPoles
        {
            get
            {
                return Entity.MainSwitchNumberOfPoles;
            }
            set
            {
                Entity.MainSwitchNumberOfPoles = value;
            }
        }

        public float MainSwitchRatedCurrent
        {
            get
            {
                return Entity.MainSwitchRatedCurrent;
            }
            set
            {
                Entity.MainSwitchRatedCurrent = value;
            }
        }

        public float MainSwitchRatedVoltage
        {
            get
            {
                return Entity.MainSwitchRatedVoltage;
            }
            set
            {
                Entity.MainSwitchRatedVoltage = value;
            }
        }

        public float MainSwitchFuseRatingSetting
        {
            get
            {
                return Entity.MainSwitchFuseRatingSetting;
            }
            set
            {
                Entity.MainSwitchFuseRatingSetting = value;
            }
        }

        /// <summary>
        /// The two main switch RCD values are plain floats. 0 is stored like any other number, so
        /// this class alone cannot tell an unset value from a measured zero.
        /// </summary>
        public float MainSwitchRatedTrippingCurrentRCD
        {
            get
            {
                return Entity.MainSwitchRatedTrippingCurrentRCD;
            }
            set
            {
                Entity.MainSwitchRatedTrippingCurrentRCD = value;
            }
        }

        public float MainSwitchTrippingTimeRCD
        {
            get
            {
                return Entity.MainSwitchTrippingTimeRCD;
            }
            set
            {
                Entity.MainSwitchTrippingTimeRCD = value;
            }
        }

        public string MainSwitchLocation
        {
            get
            {
                return Entity.MainSwitchLocation;
            }
            set
            {
                Entity.MainSwitchLocation = value;
            }
        }

        /// <summary>
        /// InstallationComments is free text passed through unchanged.
        /// </summary>
        public string InstallationComments
        {
            get
            {
                return Entity.InstallationComments;
            }
            set
            {
                Entity.InstallationComments = value;
            }
        }

        /// <summary>
        /// From here to GeneralSelectionAppropriatFunctionalDevices, each inspection item is an
        /// InspectionResult read and written through Entity. No overall result is derived from the
        /// items in this class, and changing one item never touches another.
        /// </summary>
        public InspectionResult BasicProtectionSELV
        {
            get
            {
                return Entity.BasicProtectionSELV;
            }
            set
            {
                Entity.BasicProtectionSELV = value;
            }
        }

        public InspectionResult BasicProtectionPELV
        {
            get
            {
                return Entity.BasicProtectionPELV;
            }
            set
            {
                Entity.BasicProtectionPELV = value;
            }
        }

        public InspectionResult BasicProtectionDoubleInsulation
        {
            get
            {
                return Entity.BasicProtectionDoubleInsulation;
            }
            set
            {
                Entity.BasicProtectionDoubleInsulation = value;
            }
        }

        public InspectionResult BasicProtectionReinforcedInsulation
        {
            get
            {
                return Entity.BasicProtectionReinforcedInsulation;
            }
            set
            {
                Entity.BasicProtectionReinforcedInsulation = value;
            }
        }

        public InspectionResult BasicProtectionInsulationLiveParts
        {
            get
            {
                return Entity.BasicProtectionInsulationLiveParts;
            }
            set
            {
                Entity.BasicProtectionInsulationLiveParts = value;
            }
        }

        public InspectionResult BasicProtectionBarriersEnclosures
        {
            get
            {
                return Entity.BasicProtectionBarriersEnclosures;
            }
            set
            {
                Entity.BasicProtectionBarriersEnclosures = value;
            }
        }

        public InspectionResult BasicProtectionObstacles
        {
            get
            {
                return Entity.BasicProtectionObstacles;
            }
            set
            {
                Entity.BasicProtectionObstacles = value;
            }
        }

        public InspectionResult BasicProtectionPlacingOutOfReach
        {
            get
            {
                return Entity.BasicProtectionPlacingOutOfReach;
            }
            set
            {
                Entity.BasicProtectionPlacingOutOfReach = value;
            }
        }

        /// <summary>
        /// The fault protection items are stored apart from the basic protection items above, so
        /// setting one group has no effect on the other.
        /// </summary>
        public InspectionResult FaultProtectionPrecenseEarthingConductor
        {
            get
            {
                return Entity.FaultProtectionPrecenseEarthingConductor;
            }
            set
            {
                Entity.FaultProtectionPrecenseEarthingConductor = value;
            }
        }

        public InspectionResult FaultProtectionPrecenseCPC
        {
            get
            {
                return Entity.FaultProtectionPrecenseCPC;
            }
            set
            {
                Entity.FaultProtectionPrecenseCPC = value;
            }
        }

        public InspectionResult FaultProtectionPrecenseProtectiveBondingConductor
        {
            get
            {
                return Entity.FaultProtectionPrecenseProtectiveBondingConductor;
            }
            set
            {
                Entity.FaultProtectionPrecenseProtectiveBondingConductor = value;
            }
        }

        public InspectionResult FaultProtectionPrecenseEarthingArrangements
        {
            get
            {
                return Entity.FaultProtectionPrecenseEarthingArrangements;
            }
            set
            {
                Entity.FaultProtectionPrecenseEarthingArrangements = value;
            }
        }

        public InspectionResult FaultProtectionPresenceAdequateArrangements
        {
            get
            {
                return Entity.FaultProtectionPresenceAdequateArrangements;
            }
            set
            {
                Entity.FaultProtectionPresenceAdequateArrangements = value;
            }
        }

        public InspectionResult FaultProtectionFELV
        {
            get
            {
                return Entity.FaultProtectionFELV;
            }
            set
            {
                Entity.FaultProtectionFELV = value;
            }
        }

        public InspectionResult FaultProtectionSettingOfProtectiveDevices
        {
            get
            {
                return Entity.FaultProtectionSettingOfProtectiveDevices;
            }
            set
            {
                Entity.FaultProtectionSettingOfProtectiveDevices = value;
            }
        }

        /// <summary>
        /// NonConductingLocations, EarthFreeEquipotentialBonding and the two ElectricalSeparation
        /// items are separate values. The one-equipment and many-equipment results can hold
        /// different outcomes at the same time.
        /// </summary>
        public InspectionResult NonConductingLocations
        {
            get
            {
                return Entity.NonConductingLocations;
            }
            set
            {
                Entity.NonConductingLocations = value;
            }
        }

        public InspectionResult EarthFreeEquipotentialBonding
        {
            get
            {
                return Entity.EarthFreeEquipotentialBonding;
            }
            set
            {
                Entity.EarthFreeEquipotentialBonding = value;
            }
        }

        public InspectionResult ElectricalSeparationOneEquipment
        {
            get
            {
                return Entity.ElectricalSeparationOneEquipment;
            }
            set
            {
                Entity.ElectricalSeparationOneEquipment = value;
            }
        }

        public InspectionResult ElectricalSeparationManyEquipment
        {
            get
            {
                return Entity.ElectricalSeparationManyEquipment;
            }
            set
            {
                Entity.ElectricalSeparationManyEquipment = value;
            }
        }

        /// <summary>
        /// AdditionalProtectionRCD is independent of CablesConductorsAdditionalProtectedRCD further
        /// down. The two are separate entity members, and this wrapper keeps no link between them.
        /// </summary>
        public InspectionResult AdditionalProtectionRCD
        {
            get
            {
                return Entity.AdditionalProtectionRCD;
            }
            set
            {
                Entity.AdditionalProtectionRCD = value;
            }
        }

        public InspectionResult AdditionalProtectionBondingConductors
        {
            get
            {
                return Entity.AdditionalProtectionBondingConductors;
            }
            set
            {
                Entity.AdditionalProtectionBondingConductors = value;
            }
        }

        public InspectionResult PreventionMutualProximity
        {
            get
            {
                return Entity.PreventionMutualProximity;
            }
            set
            {
                Entity.PreventionMutualProximity = value;
            }
        }

        public InspectionResult PreventionMutualSegregationBands
        {
            get
            {
                return Entity.PreventionMutualSegregationBands;
            }
            set
            {
                Entity.PreventionMutualSegregationBands = value;
            }
        }

        public InspectionResult PreventionMutualSegregationSafetyCircuits
        {
            get
            {
                return Entity.PreventionMutualSegregationSafetyCircuits;
            }
            set
            {
                Entity.PreventionMutualSegregationSafetyCircuits = value;
            }
        }

        /// <summary>
        /// The four Identification items are independent InspectionResult pass-throughs.
        /// </summary>
        public InspectionResult IdentificationDocumentation
        {
            get
            {
                return Entity.IdentificationDocumentation;
            }
            set
            {
                Entity.IdentificationDocumentation = value;
            }
        }

        public InspectionResult IdentificationWarningNotices
        {
            get
            {
                return Entity.IdentificationWarningNotices;
            }
            set
            {
                Entity.IdentificationWarningNotices = value;
            }
        }

        public InspectionResult IdentificationLabelling
        {
            get
            {
                return Entity.IdentificationLabelling;
            }
            set
            {
                Entity.IdentificationLabelling = value;
            }
        }

        public InspectionResult IdentificationConductors
        {
            get
            {
                return Entity.IdentificationConductors;
            }
            set
            {
                Entity.IdentificationConductors = value;
            }
        }

        /// <summary>
        /// The seven CablesConductors items are independent InspectionResult pass-throughs, with no
        /// ordering or dependency among them.
        /// </summary>
        public InspectionResult CablesConductorsCurrentCarryingCapacity
        {
            get
            {
                return Entity.CablesConductorsCurrentCarryingCapacity;
            }
            set
            {
                Entity.CablesConductorsCurrentCarryingCapacity = value;
            }
        }

        public InspectionResult CablesConductorsErectionMethods
        {
            get
            {
                return Entity.CablesConductorsErectionMethods;
            }
            set
            {
                Entity.CablesConductorsErectionMethods = value;
            }
        }

        public InspectionResult CablesConductorsRoutingPrescribedZones
        {
            get
            {
                return Entity.CablesConductorsRoutingPrescribedZones;
            }
            set
            {
                Entity.CablesConductorsRoutingPrescribedZones = value;
            }
        }

        public InspectionResult CablesConductorsArmourTrunking
        {
            get
            {
                return Entity.CablesConductorsArmourTrunking;
            }
            set
            {
                Entity.CablesConductorsArmourTrunking = value;
            }
        }

        public InspectionResult CablesConductorsAdditionalProtectedRCD
        {
            get
            {
                return Entity.CablesConductorsAdditionalProtectedRCD;
            }
            set
            {
                Entity.CablesConductorsAdditionalProtectedRCD = value;
            }
        }

        public InspectionResult CablesConductorsConnectionConductors
        {
            get
            {
                return Entity.CablesConductorsConnectionConductors;
            }
            set
            {
                Entity.CablesConductorsConnectionConductors = value;
            }
        }

        public InspectionResult CablesConductorsFireBarriers
        {
            get
            {
                return Entity.CablesConductorsFireBarriers;
            }
            set
            {
                Entity.CablesConductorsFireBarriers = value;
            }
        }

        /// <summary>
        /// The eight General items close the inspection list. Each is a direct InspectionResult
        /// pass-through with nothing derived from it here.
        /// </summary>
        public InspectionResult GeneralSwitchingDevices
        {
            get
            {
                return Entity.GeneralSwitchingDevices;
            }
            set
            {
                Entity.GeneralSwitchingDevices = value;
            }
        }

        public InspectionResult GeneralAccessEquipment
        {
            get
            {
                return Entity.GeneralAccessEquipment;
            }
            set
            {
                Entity.GeneralAccessEquipment = value;
            }
        }

        public InspectionResult GeneralParticularProtectiveMeasures
        {
            get
            {
                return Entity.GeneralParticularProtectiveMeasures;
            }
            set
            {
                Entity.GeneralParticularProtectiveMeasures = value;
            }
        }

        public InspectionResult GeneralSinglePoleDevices
        {
            get
            {
                return Entity.GeneralSinglePoleDevices;
            }
            set
            {
                Entity.GeneralSinglePoleDevices = value;
            }
        }

        public InspectionResult GeneralConnectionEquipment
        {
            get
            {
                return Entity.GeneralConnectionEquipment;
            }
            set
            {
                Entity.GeneralConnectionEquipment = value;
            }
        }

        public InspectionResult GeneralUndervoltageProtectiveDevices
        {
            get
            {
                return Entity.GeneralUndervoltageProtectiveDevices;
            }
            set
            {
                Entity.GeneralUndervoltageProtectiveDevices = value;
            }
        }

        public InspectionResult GeneralSelectionAppropriateExternalInfluences
        {
            get
            {
                return Entity.GeneralSelectionAppropriateExternalInfluences;
            }
            set
            {
                Entity.GeneralSelectionAppropriateExternalInfluences = value;
            }
        }

        public InspectionResult GeneralSelectionAppropriatFunctionalDevices
        {
            get
            {
                return Entity.GeneralSelectionAppropriatFunctionalDevices;
            }
            set
            {
                Entity.GeneralSelectionAppropriatFunctionalDevices = value;
            }
        }

        /// <summary>
        /// CertificateId is a string stored separately from Guid. The wrapper neither generates it
        /// nor keeps it in step with Guid.
        /// </summary>
        public string CertificateId
        {
            get
            {
                return Entity.CertificateId;
            }
            set
            {
                Entity.CertificateId = value;
            }
        }

        /// <summary>
        /// CertificateType is a short code, unchecked like the other short codes in this class.
        /// </summary>
        public short CertificateType
        {
            get
            {
                return Entity.CertificateType;
            }
            set
            {
                Entity.CertificateType = value;
            }
        }

        /// <summary>
        /// RegistrationNumber is free text with no format check.
        /// </summary>
        public string RegistrationNumber
        {
            get
            {
                return Entity.RegistrationNumber;
            }
            set
            {
                Entity.RegistrationNumber = value;
            }
        }

        /// <summary>
        /// The months counterpart of ProposedIntervalToNextVerification. The two floats are written
        /// independently, so callers that fill one must fill the other if both are read elsewhere.
        /// </summary>
        public float ProposedIntervalToNextVerificationMonths
        {
            get
            {
                return Entity.ProposedIntervalToNextVerificationMonths;
            }
            set
            {
                Entity.ProposedIntervalToNextVerificationMonths = value;
            }
        }

        /// <summary>
        /// SupplyProtectiveDeviceStandard is a free-text string, not tied to
        /// SupplyProtectiveDeviceType.
        /// </summary>
        public string SupplyProtectiveDeviceStandard
        {
            get
            {
                return Entity.SupplyProtectiveDeviceStandard;
            }
            set
            {
                Entity.SupplyProtectiveDeviceStandard = value;
            }
        }

        /// <summary>
        /// SupplyProtectiveDeviceBreakingCapacity is a float with no comparison against
        /// ProspectiveFaultCurrent in this class.
        /// </summary>
        public float SupplyProtectiveDeviceBreakingCapacity
        {
            get
            {
                return Entity.SupplyProtectiveDeviceBreakingCapacity;
            }
            set
            {
                Entity.SupplyProtectiveDeviceBreakingCapacity = value;
            }
        }

        /// <summary>
        /// EarthElectrodeMeasurementMethod is free text stored beside the electrode values above,
        /// with no link to them.
        /// </summary>
        public string EarthElectrodeMeasurementMethod
        {
            get
            {
                return Entity.EarthElectrodeMeasurementMethod;
            }
            set
            {
                Entity.EarthElectrodeMeasurementMethod = value;
            }
        }

        /// <summary>
        /// EarthingConductorContinuityCheck is a plain bool, independent of the earthing conductor
        /// material and CSA.
        /// </summary>
        public bool EarthingConductorContinuityCheck
        {
            get
            {
                return Entity.EarthingConductorContinuityCheck;
            }
            set
            {
                Entity.EarthingConductorContinuityCheck = value;
            }
        }

        /// <summary>
        /// SupplyConductorCSA and SupplyConductorMaterial form a third conductor pair, independent
        /// of the earthing and bonding pairs.
        /// </summary>
        public float SupplyConductorCSA
        {
            get
            {
                return Entity.SupplyConductorCSA;
            }
            set
            {
                Entity.SupplyConductorCSA = value;
            }
        }

        public ConductorMaterialEnum SupplyConductorMaterial
        {
            get
            {
                return Entity.SupplyConductorMaterial;
            }
            set
            {
                Entity.SupplyConductorMaterial = value;
            }
        }

        /// <summary>
        /// CertificateBrandLogo and CertificateBrandLogoType are two strings stored side by side.
        /// This class neither decodes the logo nor checks that the type matches it.
        /// </summary>
        public string CertificateBrandLogo
        {
            get
            {
                return Entity.CertificateBrandLogo;
            }
            set
            {
                Entity.CertificateBrandLogo = value;
            }
        }

        public string CertificateBrandLogoType
        {
            get
            {
                return Entity.CertificateBrandLogoType;
            }
            set
            {
                Entity.CertificateBrandLogoType = value;
            }
        }

        /// <summary>
        /// LastModified is a non-nullable DateTime. It is not updated when other properties change
        /// through this wrapper, so callers set it themselves.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return Entity.LastModified;
            }
            set
            {
                Entity.LastModified = value;
            }
        }

        /// <summary>
        /// Supplies the board list the first time DistributionBoards is read while the entity holds
        /// null. Neither constructor assigns it, so it starts null, and it must be set before that
        /// read, or the Invoke call throws a NullReferenceException.
        /// </summary>
        public Func<List<IBS7671CertificateDistributionBoard>> GetDistributionBoards { get; set; }

        /// <summary>
        /// Returns the entity's board list, fetching it on demand. The delegate runs only while the
        /// entity's list is null, so later reads return the same list object until null is assigned
        /// again.
        /// </summary>
        public List<IBS7671CertificateDistributionBoard> DistributionBoards
        {
            get
            {
                // Null marks the list as not fetched yet. An empty list counts as fetched and is
                // returned as it is, so a certificate with no boards does not call the delegate
                // again.
                if (Entity.DistributionBoards == null)
                {
                    // The delegate's result is stored on the entity so later reads skip the call.
                    // If the delegate itself returns null, the member stays null and the next read
                    // calls it again.
                    Entity.DistributionBoards = GetDistributionBoards.Invoke();
                }

                // Reads the entity member again instead of returning the delegate result directly,
                // so the caller gets whatever the entity holds after the assignment.
                return Entity.DistributionBoards;
            }
            // Assigning a list bypasses the delegate entirely. Assigning null resets the fetched
            // state, so the next read calls GetDistributionBoards again.
            set
            {
                Entity.DistributionBoards = value;
            }
        }

        /// <summary>
        /// Returns a new wrapper around Entity.Clone(); how deep that copy goes is up to the
        /// entity's Clone. GetDistributionBoards is not carried over, so the clone's delegate is
        /// null, and reading its boards throws if the copied entity's list is null.
        /// </summary>
        public IBS7671Certificate Clone()
        {
            // The entity constructor binds the new wrapper to the copied entity at once, rather
            // than to an id and a loader function.
            return new BS7671Certificate_Lazy(Entity.Clone());
        }
    }
}
