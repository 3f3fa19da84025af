/*
 * Presents one electrical installation certificate record through a wrapper that forwards every
 * property to an inner certificate object and announces each change. Each getter reads straight
 * from the Entity exposed by the generic base class. Each setter first writes the new value into
 * that Entity and then calls NotifyPropertyChanged with the property's own name. The record's data
 * lives only in the wrapped object; this class adds no fields of its own. The Clone methods build
 * a new wrapper around a copy made by the wrapped object's Clone, so the copy and the original can
 * be edited separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using FebUtil.Entities.BaseClasses;


namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Implements IBS7671Certificate itself as well as wrapping one. An instance can be passed
    /// anywhere the plain interface is expected, including back into its own constructor or the
    /// interface overload of Clone. The order of members here has no effect, since no property
    /// depends on another.
    /// </summary>
    public class BS7671Certificate_NotifyingChange : NotifyingChange_Base<BS7671Certificate, IBS7671Certificate>, IBS7671Certificate
    {
        /// <summary>
        /// Passes nothing to the base. Every accessor below dereferences Entity, so an instance
        /// made this way can be read or written only once the base holds an Entity object. If
        /// Entity is null, the first get or set throws NullReferenceException.
        /// </summary>
        public BS7671Certificate_NotifyingChange() { }

        /// <summary>
        /// Hands the given certificate to the base unchanged; the body adds nothing. Any
        /// IBS7671Certificate is accepted, including another BS7671Certificate_NotifyingChange. The
        /// static Clone overload for the interface depends on that.
        /// </summary>
        public BS7671Certificate_NotifyingChange(IBS7671Certificate entity) : base(entity)
        {
            
        }

        /// <summary>
        /// Sets the value first and notifies second. A listener that reads ID back while handling
        /// the notification therefore goes through the getter to Entity and sees the new value. If
        /// the two steps were swapped, it would see the old one. There is no equality check, so
        /// assigning the current value again still raises the notification. The same two-step
        /// pattern is repeated by every property below.
        /// </summary>
        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Held as a string, not a System.Guid, and the setter checks no format. Null, empty or any
        /// other text is stored as given and still triggers the notification.
        /// </summary>
        public string Guid
        {
            get { return Entity.Guid; }
            set { Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        /// <summary>
        /// Stored as a free string with no validation. Null passes straight through to Entity.
        /// </summary>
        public string JobId
        {
            get { return Entity.JobId; }
            set { Entity.JobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        /// <summary>
        /// Kept independent of FebDokProjectGuid. Setting this flag to false does not clear the
        /// stored project guid, and setting a guid does not turn the flag on. Code that reads the
        /// pair has to check both.
        /// </summary>
        public bool UsedInFebDokProject
        {
            get { return Entity.UsedInFebDokProject; }
            set { Entity.UsedInFebDokProject = value;
                NotifyPropertyChanged("UsedInFebDokProject");
            }
        }

        /// <summary>
        /// Like Guid, this is a plain string with no format check. Its value stays in place
        /// whatever UsedInFebDokProject says.
        /// </summary>
        public string FebDokProjectGuid
        {
            get { return Entity.FebDokProjectGuid; }
            set { Entity.FebDokProjectGuid = value;
                NotifyPropertyChanged("FebDokProjectGuid");
            }
        }

        /// <summary>
        /// An int stored as given. This class does no lookup or range check, so zero or negative
        /// numbers reach Entity unchanged.
        /// </summary>
        public int Client
        {
            get { return Entity.Client; }
            set { Entity.Client = value;
                NotifyPropertyChanged("Client");
            }
        }

        /// <summary>
        /// Same rules as Client: an int copied straight into Entity, with no check of its range.
        /// </summary>
        public int InstallationAddress
        {
            get { return Entity.InstallationAddress; }
            set { Entity.InstallationAddress = value;
                NotifyPropertyChanged("InstallationAddress");
            }
        }

        /// <summary>
        /// A plain text field; null and empty strings are both stored and both raise the
        /// notification.
        /// </summary>
        public string Description
        {
            get { return Entity.Description; }
            set { Entity.Description = value;
                NotifyPropertyChanged("Description");
            }
        }

        public string CertificateExtent
        {
            get { return Entity.CertificateExtent; }
            set { Entity.CertificateExtent = value;
                NotifyPropertyChanged("CertificateExtent");
            }
        }

        /// <summary>
        /// InstallationNew, InstallationAddition and InstallationAlteration are three separate
        /// flags. Nothing here keeps only one of them true. Setting one leaves the other two as
        /// they were, and each change notifies only under its own name.
        /// </summary>
        public bool InstallationNew
        {
            get { return Entity.InstallationNew; }
            set { Entity.InstallationNew = value;
                NotifyPropertyChanged("InstallationNew");
            }
        }

        public bool InstallationAddition
        {
            get { return Entity.InstallationAddition; }
            set { Entity.InstallationAddition = value;
                NotifyPropertyChanged("InstallationAddition");
            }
        }

        public bool InstallationAlteration
        {
            get { return Entity.InstallationAlteration; }
            set { Entity.InstallationAlteration = value;
                NotifyPropertyChanged("InstallationAlteration");
            }
        }

        /// <summary>
        /// Stored separately from ProposedIntervalToNextVerificationMonths further down. Neither
        /// setter converts or updates the other, so the two values can disagree unless calling code
        /// keeps them in step.
        /// </summary>
        public float ProposedIntervalToNextVerification
        {
            get { return Entity.ProposedIntervalToNextVerification; }
            set { Entity.ProposedIntervalToNextVerification = value;
                NotifyPropertyChanged("ProposedIntervalToNextVerification");
            }
        }

        /// <summary>
        /// Designer 1 is held as three independent values: company, person and date. Changing the
        /// company does not reset the person or the date, and each raises only its own
        /// notification.
        /// </summary>
        public int Designer1Company
        {
            get { return Entity.Designer1Company; }
            set { Entity.Designer1Company = value;
                NotifyPropertyChanged("Designer1Company");
            }
        }

        public int Designer1Person
        {
            get { return Entity.Designer1Person; }
            set { Entity.Designer1Person = value;
                NotifyPropertyChanged("Designer1Person");
            }
        }

        /// <summary>
        /// Nullable. Assigning null clears the date in Entity and still calls NotifyPropertyChanged
        /// with "Designer1Date".
        /// </summary>
        public DateTime? Designer1Date
        {
            get { return Entity.Designer1Date; }
            set { Entity.Designer1Date = value;
                NotifyPropertyChanged("Designer1Date");
            }
        }

        /// <summary>
        /// Designer 2 repeats the Designer 1 pattern with its own fields. Nothing copies or
        /// compares values between the two designers.
        /// </summary>
        public int Designer2Company
        {
            get { return Entity.Designer2Company; }
            set { Entity.Designer2Company = value;
                NotifyPropertyChanged("Designer2Company");
            }
        }

        public int Designer2Person
        {
            get { return Entity.Designer2Person; }
            set { Entity.Designer2Person = value;
                NotifyPropertyChanged("Designer2Person");
            }
        }

        /// <summary>
        /// Nullable like Designer1Date; null is stored and notified the same way.
        /// </summary>
        public DateTime? Designer2Date
        {
            get { return Entity.Designer2Date; }
            set { Entity.Designer2Date = value;
                NotifyPropertyChanged("Designer2Date");
            }
        }

        /// <summary>
        /// The constructor company, person and date form the same kind of independent triple as the
        /// designers. No setter in the triple touches the others.
        /// </summary>
        public int ConstructorCompany
        {
            get { return Entity.ConstructorCompany; }
            set { Entity.ConstructorCompany = value;
                NotifyPropertyChanged("ConstructorCompany");
            }
        }

        public int ConstructorPerson
        {
            get { return Entity.ConstructorPerson; }
            set { Entity.ConstructorPerson = value;
                NotifyPropertyChanged("ConstructorPerson");
            }
        }

        /// <summary>
        /// Nullable date; a null assignment reaches Entity unchanged.
        /// </summary>
        public DateTime? ConstructorDate
        {
            get { return Entity.ConstructorDate; }
            set { Entity.ConstructorDate = value;
                NotifyPropertyChanged("ConstructorDate");
            }
        }

        /// <summary>
        /// The inspector's company, person and date follow the same pattern. Each is forwarded and
        /// notified on its own.
        /// </summary>
        public int InspectorCompany
        {
            get { return Entity.InspectorCompany; }
            set { Entity.InspectorCompany = value;
                NotifyPropertyChanged("InspectorCompany");
            }
        }

        public int InspectorPerson
        {
            get { return Entity.InspectorPerson; }
            set { Entity.InspectorPerson = value;
                NotifyPropertyChanged("InspectorPerson");
            }
        }

        /// <summary>
        /// Nullable; null is accepted and passed on.
        /// </summary>
        public DateTime? InspectorDate
        {
            get { return Entity.InspectorDate; }
            set { Entity.InspectorDate = value;
                NotifyPropertyChanged("InspectorDate");
            }
        }

        /// <summary>
        /// Held as a short code. No mapping or range check is done here, so any short value,
        /// negative ones included, is stored.
        /// </summary>
        public short EarthingArrangement
        {
            get { return Entity.EarthingArrangement; }
            set { Entity.EarthingArrangement = value;
                NotifyPropertyChanged("EarthingArrangement");
            }
        }

        /// <summary>
        /// A plain flag with no link to any other property in this class.
        /// </summary>
        public bool AlternativeSupplySources
        {
            get { return Entity.AlternativeSupplySources; }
            set { Entity.AlternativeSupplySources = value;
                NotifyPropertyChanged("AlternativeSupplySources");
            }
        }

        /// <summary>
        /// A short code like EarthingArrangement, stored without any check.
        /// </summary>
        public short LiveConductorArrangement
        {
            get { return Entity.LiveConductorArrangement; }
            set { Entity.LiveConductorArrangement = value;
                NotifyPropertyChanged("LiveConductorArrangement");
            }
        }

        /// <summary>
        /// The line-to-line and line-to-neutral voltages are stored separately. Neither is derived
        /// from the other here, and changing one leaves the other as it was.
        /// </summary>
        public float NominalVoltageLineLine
        {
            get { return Entity.NominalVoltageLineLine; }
            set { Entity.NominalVoltageLineLine = value;
                NotifyPropertyChanged("NominalVoltageLineLine");
            }
        }

        public float NominalVoltageLineNeutral
        {
            get { return Entity.NominalVoltageLineNeutral; }
            set { Entity.NominalVoltageLineNeutral = value;
                NotifyPropertyChanged("NominalVoltageLineNeutral");
            }
        }

        /// <summary>
        /// Float values in this section are passed on with no range checks. Zero, negative numbers,
        /// NaN and infinities all reach Entity unchanged and trigger the notification.
        /// </summary>
        public float NominalFrequency
        {
            get { return Entity.NominalFrequency; }
            set { Entity.NominalFrequency = value;
                NotifyPropertyChanged("NominalFrequency");
            }
        }

        /// <summary>
        /// Stored as given; no value is computed from ExternalLoopImpedance or the voltages.
        /// </summary>
        public float ProspectiveFaultCurrent
        {
            get { return Entity.ProspectiveFaultCurrent; }
            set { Entity.ProspectiveFaultCurrent = value;
                NotifyPropertyChanged("ProspectiveFaultCurrent");
            }
        }

        /// <summary>
        /// Independent of ProspectiveFaultCurrent. Setting one does not recompute the other.
        /// </summary>
        public float ExternalLoopImpedance
        {
            get { return Entity.ExternalLoopImpedance; }
            set { Entity.ExternalLoopImpedance = value;
                NotifyPropertyChanged("ExternalLoopImpedance");
            }
        }

        /// <summary>
        /// Free text naming the device type, with no link to the nominal current, standard or
        /// breaking capacity fields. Each of those is set and notified on its own.
        /// </summary>
        public string SupplyProtectiveDeviceType
        {
            get { return Entity.SupplyProtectiveDeviceType; }
            set { Entity.SupplyProtectiveDeviceType = value;
                NotifyPropertyChanged("SupplyProtectiveDeviceType");
            }
        }

        public float SupplyProtectiveDeviceNominalCurrent
        {
            get { return Entity.SupplyProtectiveDeviceNominalCurrent; }
            set { Entity.SupplyProtectiveDeviceNominalCurrent = value;
                NotifyPropertyChanged("SupplyProtectiveDeviceNominalCurrent");
            }
        }

        /// <summary>
        /// DistributorsEarthing and InstallationEarthing are separate flags. Nothing stops both
        /// being true or both false.
        /// </summary>
        public bool DistributorsEarthing
        {
            get { return Entity.DistributorsEarthing; }
            set { Entity.DistributorsEarthing = value;
                NotifyPropertyChanged("DistributorsEarthing");
            }
        }

        public bool InstallationEarthing
        {
            get { return Entity.InstallationEarthing; }
            set { Entity.InstallationEarthing = value;
                NotifyPropertyChanged("InstallationEarthing");
            }
        }

        /// <summary>
        /// A float stored as given, with no range check.
        /// </summary>
        public float MaximumLoadDemand
        {
            get { return Entity.MaximumLoadDemand; }
            set { Entity.MaximumLoadDemand = value;
                NotifyPropertyChanged("MaximumLoadDemand");
            }
        }

        /// <summary>
        /// The electrode's type, location, resistance and measurement method are four independent
        /// values. Clearing the type does not clear the others.
        /// </summary>
        public string EarthElectrodeType
        {
            get { return Entity.EarthElectrodeType; }
            set { Entity.EarthElectrodeType = value;
                NotifyPropertyChanged("EarthElectrodeType");
            }
        }

        public string EarthElectrodeLocation
        {
            get { return Entity.EarthElectrodeLocation; }
            set { Entity.EarthElectrodeLocation = value;
                NotifyPropertyChanged("EarthElectrodeLocation");
            }
        }

        /// <summary>
        /// A float with no range check; zero or negative values are kept as they are.
        /// </summary>
        public float EarthElectrodeResistance
        {
            get { return Entity.EarthElectrodeResistance; }
            set { Entity.EarthElectrodeResistance = value;
                NotifyPropertyChanged("EarthElectrodeResistance");
            }
        }

        /// <summary>
        /// Enum values are forwarded without an Enum.IsDefined check. A value cast from an
        /// out-of-range integer is stored like any defined member.
        /// </summary>
        public ConductorMaterialEnum EarthingConductorMaterial
        {
            get { return Entity.EarthingConductorMaterial; }
            set { Entity.EarthingConductorMaterial = value;
                NotifyPropertyChanged("EarthingConductorMaterial");
            }
        }

        /// <summary>
        /// A float stored separately from the material. Changing the material does not touch the
        /// cross-section.
        /// </summary>
        public float EarthingConductorCSA
        {
            get { return Entity.EarthingConductorCSA; }
            set { Entity.EarthingConductorCSA = value;
                NotifyPropertyChanged("EarthingConductorCSA");
            }
        }

        /// <summary>
        /// Same rule as EarthingConductorMaterial: any value of the enum type is forwarded, defined
        /// or not.
        /// </summary>
        public ConductorMaterialEnum EquipotentialBondingConductorMaterial
        {
            get { return Entity.EquipotentialBondingConductorMaterial; }
            set { Entity.EquipotentialBondingConductorMaterial = value;
                NotifyPropertyChanged("EquipotentialBondingConductorMaterial");
            }
        }

        /// <summary>
        /// A float with no range check, independent of the bonding material.
        /// </summary>
        public float EquipotentialBondingConductorCSA
        {
            get { return Entity.EquipotentialBondingConductorCSA; }
            set { Entity.EquipotentialBondingConductorCSA = value;
                NotifyPropertyChanged("EquipotentialBondingConductorCSA");
            }
        }

        /// <summary>
        /// The water, gas, oil, structural steel and other bonding flags are separate. Each set
        /// notifies only its own name, so a listener that wants all of them must handle each name.
        /// </summary>
        public bool EquipotentialBondingToWaterService
        {
            get { return Entity.EquipotentialBondingToWaterService; }
            set { Entity.EquipotentialBondingToWaterService = value;
                NotifyPropertyChanged("EquipotentialBondingToWaterService");
            }
        }

        public bool EquipotentialBondingToGasService
        {
            get { return Entity.EquipotentialBondingToGasService; }
            set { Entity.EquipotentialBondingToGasService = value;
                NotifyPropertyChanged("EquipotentialBondingToGasService");
            }
        }

        public bool EquipotentialBondingToOilService
        {
            get { return Entity.EquipotentialBondingToOilService; }
            set { Entity.EquipotentialBondingToOilService = value;
                NotifyPropertyChanged("EquipotentialBondingToOilService");
            }
        }

        public bool EquipotentialBondingToStructuralSteel
        {
            get { return Entity.EquipotentialBondingToStructuralSteel; }
            set { Entity.EquipotentialBondingToStructuralSteel = value;
                NotifyPropertyChanged("EquipotentialBondingToStructuralSteel");
            }
        }

        /// <summary>
        /// Independent of EquipotentialBondingToOtherDetails. Setting this flag to false does not
        /// clear the details text.
        /// </summary>
        public bool EquipotentialBondingToOther
        {
            get { return Entity.EquipotentialBondingToOther; }
            set { Entity.EquipotentialBondingToOther = value;
                NotifyPropertyChanged("EquipotentialBondingToOther");
            }
        }

        /// <summary>
        /// Kept even when EquipotentialBondingToOther is false. Readers must look at the flag to
        /// know whether the text applies.
        /// </summary>
        public string EquipotentialBondingToOtherDetails
        {
            get { return Entity.EquipotentialBondingToOtherDetails; }
            set { Entity.EquipotentialBondingToOtherDetails = value;
                NotifyPropertyChanged("EquipotentialBondingToOtherDetails");
            }
        }

        /// <summary>
        /// The main switch values are stored one by one. The RCD tripping current and time are
        /// accepted whatever MainSwitchType holds, and no setter in this group checks any other.
        /// </summary>
        public string MainSwitchType
        {
            get { return Entity.MainSwitchType; }
            set { Entity.MainSwitchType = value;
                NotifyPropertyChanged("MainSwitchType");
            }
        }

        /// <summary>
        /// A short stored as given; zero and negative pole counts are not rejected.
        /// </summary>
        public short MainSwitchNumberOfPoles
        {
            get { return Entity.MainSwitchNumberOfPoles; }
            set { Entity.MainSwitchNumberOfPoles = value;
                NotifyPropertyChanged("MainSwitchNumberOfPoles");
            }
        }

        public float MainSwitchRatedCurrent
        {
            get { return Entity.MainSwitchRatedCurrent; }
            set { Entity.MainSwitchRatedCurrent = value;
                NotifyPropertyChanged("MainSwitchRatedCurrent");
            }
        }

        public float MainSwitchRatedVoltage
        {
            get { return Entity.MainSwitchRatedVoltage; }
            set { Entity.MainSwitchRatedVoltage = value;
                NotifyPropertyChanged("MainSwitchRatedVoltage");
            }
        }

        public float MainSwitchFuseRatingSetting
        {
            get { return Entity.MainSwitchFuseRatingSetting; }
            set { Entity.MainSwitchFuseRatingSetting = value;
                NotifyPropertyChanged("MainSwitchFuseRatingSetting");
            }
        }

        /// <summary>
        /// Accepted even when the switch type text names no RCD, since no cross-check is made here.
        /// </summary>
        public float MainSwitchRatedTrippingCurrentRCD
        {
            get { return Entity.MainSwitchRatedTrippingCurrentRCD; }
            set { Entity.MainSwitchRatedTrippingCurrentRCD = value;
                NotifyPropertyChanged("MainSwitchRatedTrippingCurrentRCD");
            }
        }

        public float MainSwitchTrippingTimeRCD
        {
            get { return Entity.MainSwitchTrippingTimeRCD; }
            set { Entity.MainSwitchTrippingTimeRCD = value;
                NotifyPropertyChanged("MainSwitchTrippingTimeRCD");
            }
        }

        /// <summary>
        /// A plain string; null and empty both pass through.
        /// </summary>
        public string MainSwitchLocation
        {
            get { return Entity.MainSwitchLocation; }
            set { Entity.MainSwitchLocation = value;
                NotifyPropertyChanged("MainSwitchLocation");
            }
        }

        /// <summary>
        /// Free text with no length or content check.
        /// </summary>
        public string InstallationComments
        {
            get { return Entity.InstallationComments; }
            set { Entity.InstallationComments = value;
                NotifyPropertyChanged("InstallationComments");
            }
        }

        /// <summary>
        /// Every inspection item from here to GeneralSelectionAppropriatFunctionalDevices is an
        /// InspectionResult forwarded to Entity as given. Each has its own notification name, so a
        /// listener can track single items. No overall result is worked out from them in this
        /// class.
        /// </summary>
        public InspectionResult BasicProtectionSELV
        {
            get { return Entity.BasicProtectionSELV; }
            set { Entity.BasicProtectionSELV = value;
                NotifyPropertyChanged("BasicProtectionSELV");
            }
        }

        public InspectionResult BasicProtectionPELV
        {
            get { return Entity.BasicProtectionPELV; }
            set { Entity.BasicProtectionPELV = value;
                NotifyPropertyChanged("BasicProtectionPELV");
            }
        }

        public InspectionResult BasicProtectionDoubleInsulation
        {
            get { return Entity.BasicProtectionDoubleInsulation; }
            set { Entity.BasicProtectionDoubleInsulation = value;
                NotifyPropertyChanged("BasicProtectionDoubleInsulation");
            }
        }

        public InspectionResult BasicProtectionReinforcedInsulation
        {
            get { return Entity.BasicProtectionReinforcedInsulation; }
            set { Entity.BasicProtectionReinforcedInsulation = value;
                NotifyPropertyChanged("BasicProtectionReinforcedInsulation");
            }
        }

        public InspectionResult BasicProtectionInsulationLiveParts
        {
            get { return Entity.BasicProtectionInsulationLiveParts; }
            set { Entity.BasicProtectionInsulationLiveParts = value;
                NotifyPropertyChanged("BasicProtectionInsulationLiveParts");
            }
        }

        public InspectionResult BasicProtectionBarriersEnclosures
        {
            get { return Entity.BasicProtectionBarriersEnclosures; }
            set { Entity.BasicProtectionBarriersEnclosures = value;
                NotifyPropertyChanged("BasicProtectionBarriersEnclosures");
            }
        }

        public InspectionResult BasicProtectionObstacles
        {
            get { return Entity.BasicProtectionObstacles; }
            set { Entity.BasicProtectionObstacles = value;
                NotifyPropertyChanged("BasicProtectionObstacles");
            }
        }

        public InspectionResult BasicProtectionPlacingOutOfReach
        {
            get { return Entity.BasicProtectionPlacingOutOfReach; }
            set { Entity.BasicProtectionPlacingOutOfReach = value;
                NotifyPropertyChanged("BasicProtectionPlacingOutOfReach");
            }
        }

        /// <summary>
        /// Each notification string matches the property name character for character, spelling
        /// included. The strings are literals rather than nameof, so renaming a property also
        /// requires editing its string, or listeners waiting on the new name will never hear from
        /// it.
        /// </summary>
        public InspectionResult FaultProtectionPrecenseEarthingConductor
        {
            get { return Entity.FaultProtectionPrecenseEarthingConductor; }
            set { Entity.FaultProtectionPrecenseEarthingConductor = value;
                NotifyPropertyChanged("FaultProtectionPrecenseEarthingConductor");
            }
        }

        public InspectionResult FaultProtectionPrecenseCPC
        {
            get { return Entity.FaultProtectionPrecenseCPC; }
            set { Entity.FaultProtectionPrecenseCPC = value;
                NotifyPropertyChanged("FaultProtectionPrecenseCPC");
            }
        }

        public InspectionResult FaultProtectionPrecenseProtectiveBondingConductor
        {
            get { return Entity.FaultProtectionPrecenseProtectiveBondingConductor; }
            set { Entity.FaultProtectionPrecenseProtectiveBondingConductor = value;
                NotifyPropertyChanged("FaultProtectionPrecenseProtectiveBondingConductor");
            }
        }

        public InspectionResult FaultProtectionPrecenseEarthingArrangements
        {
            get { return Entity.FaultProtectionPrecenseEarthingArrangements; }
            set { Entity.FaultProtectionPrecenseEarthingArrangements = value;
                NotifyPropertyChanged("FaultProtectionPrecenseEarthingArrangements");
            }
        }

        /// <summary>
        /// Spelled Presence, unlike the Precense items above. The string passed to
        /// NotifyPropertyChanged follows that spelling exactly.
        /// </summary>
        public InspectionResult FaultProtectionPresenceAdequateArrangements
        {
            get { return Entity.FaultProtectionPresenceAdequateArrangements; }
            set { Entity.FaultProtectionPresenceAdequateArrangements = value;
                NotifyPropertyChanged("FaultProtectionPresenceAdequateArrangements");
            }
        }

        public InspectionResult FaultProtectionFELV
        {
            get { return Entity.FaultProtectionFELV; }
            set { Entity.FaultProtectionFELV = value;
                NotifyPropertyChanged("FaultProtectionFELV");
            }
        }

        public InspectionResult FaultProtectionSettingOfProtectiveDevices
        {
            get { return Entity.FaultProtectionSettingOfProtectiveDevices; }
            set { Entity.FaultProtectionSettingOfProtectiveDevices = value;
                NotifyPropertyChanged("FaultProtectionSettingOfProtectiveDevices");
            }
        }

        /// <summary>
        /// The non-conducting location, earth-free bonding and electrical separation items are
        /// stored side by side. Setting one never changes another.
        /// </summary>
        public InspectionResult NonConductingLocations
        {
            get { return Entity.NonConductingLocations; }
            set { Entity.NonConductingLocations = value;
                NotifyPropertyChanged("NonConductingLocations");
            }
        }

        public InspectionResult EarthFreeEquipotentialBonding
        {
            get { return Entity.EarthFreeEquipotentialBonding; }
            set { Entity.EarthFreeEquipotentialBonding = value;
                NotifyPropertyChanged("EarthFreeEquipotentialBonding");
            }
        }

        public InspectionResult ElectricalSeparationOneEquipment
        {
            get { return Entity.ElectricalSeparationOneEquipment; }
            set { Entity.ElectricalSeparationOneEquipment = value;
                NotifyPropertyChanged("ElectricalSeparationOneEquipment");
            }
        }

        public InspectionResult ElectricalSeparationManyEquipment
        {
            get { return Entity.ElectricalSeparationManyEquipment; }
            set { Entity.ElectricalSeparationManyEquipment = value;
                NotifyPropertyChanged("ElectricalSeparationManyEquipment");
            }
        }

        /// <summary>
        /// The additional protection items are independent of MainSwitchRatedTrippingCurrentRCD. No
        /// measured value is copied into these results.
        /// </summary>
        public InspectionResult AdditionalProtectionRCD
        {
            get { return Entity.AdditionalProtectionRCD; }
            set { Entity.AdditionalProtectionRCD = value;
                NotifyPropertyChanged("AdditionalProtectionRCD");
            }
        }

        public InspectionResult AdditionalProtectionBondingConductors
        {
            get { return Entity.AdditionalProtectionBondingConductors; }
            set { Entity.AdditionalProtectionBondingConductors = value;
                NotifyPropertyChanged("AdditionalProtectionBondingConductors");
            }
        }

        /// <summary>
        /// The three prevention items are set and notified one by one, with no grouping.
        /// </summary>
        public InspectionResult PreventionMutualProximity
        {
            get { return Entity.PreventionMutualProximity; }
            set { Entity.PreventionMutualProximity = value;
                NotifyPropertyChanged("PreventionMutualProximity");
            }
        }

        public InspectionResult PreventionMutualSegregationBands
        {
            get { return Entity.PreventionMutualSegregationBands; }
            set { Entity.PreventionMutualSegregationBands = value;
                NotifyPropertyChanged("PreventionMutualSegregationBands");
            }
        }

        public InspectionResult PreventionMutualSegregationSafetyCircuits
        {
            get { return Entity.PreventionMutualSegregationSafetyCircuits; }
            set { Entity.PreventionMutualSegregationSafetyCircuits = value;
                NotifyPropertyChanged("PreventionMutualSegregationSafetyCircuits");
            }
        }

        /// <summary>
        /// Identification items: each result is stored on its own and notified under its own name.
        /// </summary>
        public InspectionResult IdentificationDocumentation
        {
            get { return Entity.IdentificationDocumentation; }
            set { Entity.IdentificationDocumentation = value;
                NotifyPropertyChanged("IdentificationDocumentation");
            }
        }

        public InspectionResult IdentificationWarningNotices
        {
            get { return Entity.IdentificationWarningNotices; }
            set { Entity.IdentificationWarningNotices = value;
                NotifyPropertyChanged("IdentificationWarningNotices");
            }
        }

        public InspectionResult IdentificationLabelling
        {
            get { return Entity.IdentificationLabelling; }
            set { Entity.IdentificationLabelling = value;
                NotifyPropertyChanged("IdentificationLabelling");
            }
        }

        public InspectionResult IdentificationConductors
        {
            get { return Entity.IdentificationConductors; }
            set { Entity.IdentificationConductors = value;
                NotifyPropertyChanged("IdentificationConductors");
            }
        }

        /// <summary>
        /// The cable and conductor items follow the same pass-through pattern; none is worked out
        /// from the supply or conductor figures.
        /// </summary>
        public InspectionResult CablesConductorsCurrentCarryingCapacity
        {
            get { return Entity.CablesConductorsCurrentCarryingCapacity; }
            set { Entity.CablesConductorsCurrentCarryingCapacity = value;
                NotifyPropertyChanged("CablesConductorsCurrentCarryingCapacity");
            }
        }

        public InspectionResult CablesConductorsErectionMethods
        {
            get { return Entity.CablesConductorsErectionMethods; }
            set { Entity.CablesConductorsErectionMethods = value;
                NotifyPropertyChanged("CablesConductorsErectionMethods");
            }
        }

        public InspectionResult CablesConductorsRoutingPrescribedZones
        {
            get { return Entity.CablesConductorsRoutingPrescribedZones; }
            set { Entity.CablesConductorsRoutingPrescribedZones = value;
                NotifyPropertyChanged("CablesConductorsRoutingPrescribedZones");
            }
        }

        public InspectionResult CablesConductorsArmourTrunking
        {
            get { return Entity.CablesConductorsArmourTrunking; }
            set { Entity.CablesConductorsArmourTrunking = value;
                NotifyPropertyChanged("CablesConductorsArmourTrunking");
            }
        }

        public InspectionResult CablesConductorsAdditionalProtectedRCD
        {
            get { return Entity.CablesConductorsAdditionalProtectedRCD; }
            set { Entity.CablesConductorsAdditionalProtectedRCD = value;
                NotifyPropertyChanged("CablesConductorsAdditionalProtectedRCD");
            }
        }

        public InspectionResult CablesConductorsConnectionConductors
        {
            get { return Entity.CablesConductorsConnectionConductors; }
            set { Entity.CablesConductorsConnectionConductors = value;
                NotifyPropertyChanged("CablesConductorsConnectionConductors");
            }
        }

        public InspectionResult CablesConductorsFireBarriers
        {
            get { return Entity.CablesConductorsFireBarriers; }
            set { Entity.CablesConductorsFireBarriers = value;
                NotifyPropertyChanged("CablesConductorsFireBarriers");
            }
        }

        /// <summary>
        /// The general items from here to the end of the inspection list are single
        /// InspectionResult values, forwarded and notified one at a time.
        /// </summary>
        public InspectionResult GeneralSwitchingDevices
        {
            get { return Entity.GeneralSwitchingDevices; }
            set { Entity.GeneralSwitchingDevices = value;
                NotifyPropertyChanged("GeneralSwitchingDevices");
            }
        }

        public InspectionResult GeneralAccessEquipment
        {
            get { return Entity.GeneralAccessEquipment; }
            set { Entity.GeneralAccessEquipment = value;
                NotifyPropertyChanged("GeneralAccessEquipment");
            }
        }

        public InspectionResult GeneralParticularProtectiveMeasures
        {
            get { return Entity.GeneralParticularProtectiveMeasures; }
            set { Entity.GeneralParticularProtectiveMeasures = value;
                NotifyPropertyChanged("GeneralParticularProtectiveMeasures");
            }
        }

        public InspectionResult GeneralSinglePoleDevices
        {
            get { return Entity.GeneralSinglePoleDevices; }
            set { Entity.GeneralSinglePoleDevices = value;
                NotifyPropertyChanged("GeneralSinglePoleDevices");
            }
        }

        public InspectionResult GeneralConnectionEquipment
        {
            get { return Entity.GeneralConnectionEquipment; }
            set { Entity.GeneralConnectionEquipment = value;
                NotifyPropertyChanged("GeneralConnectionEquipment");
            }
        }

        public InspectionResult GeneralUndervoltageProtectiveDevices
        {
            get { return Entity.GeneralUndervoltageProtectiveDevices; }
            set { Entity.GeneralUndervoltageProtectiveDevices = value;
                NotifyPropertyChanged("GeneralUndervoltageProtectiveDevices");
            }
        }

        public InspectionResult GeneralSelectionAppropriateExternalInfluences
        {
            get { return Entity.GeneralSelectionAppropriateExternalInfluences; }
            set { Entity.GeneralSelectionAppropriateExternalInfluences = value;
                NotifyPropertyChanged("GeneralSelectionAppropriateExternalInfluences");
            }
        }

        /// <summary>
        /// Spelled Appropriat. The literal passed to NotifyPropertyChanged uses the same spelling,
        /// so the name and the string still match.
        /// </summary>
        public InspectionResult GeneralSelectionAppropriatFunctionalDevices
        {
            get { return Entity.GeneralSelectionAppropriatFunctionalDevices; }
            set { Entity.GeneralSelectionAppropriatFunctionalDevices = value;
                NotifyPropertyChanged("GeneralSelectionAppropriatFunctionalDevices");
            }
        }

        /// <summary>
        /// A string kept separately from the int ID. Neither setter updates the other, so the two
        /// identifiers are not kept in sync here.
        /// </summary>
        public string CertificateId
        {
            get { return Entity.CertificateId; }
            set { Entity.CertificateId = value;
                NotifyPropertyChanged("CertificateId");
            }
        }

         /// <summary>
         /// A short code stored with no mapping or range check.
         /// </summary>
         public short CertificateType
        {
            get { return Entity.CertificateType; }
            set { Entity.CertificateType = value;
                NotifyPropertyChanged("CertificateType");
            }
        }

        /// <summary>
        /// Free text with no format check.
        /// </summary>
        public string RegistrationNumber
        {
            get { return Entity.RegistrationNumber; }
            set { Entity.RegistrationNumber = value;
                NotifyPropertyChanged("RegistrationNumber");
            }
        }

        /// <summary>
        /// Stored separately from ProposedIntervalToNextVerification. For example, setting this to
        /// 60 leaves the other property at whatever it held before, because no conversion runs in
        /// either setter.
        /// </summary>
        public float ProposedIntervalToNextVerificationMonths
        {
            get { return Entity.ProposedIntervalToNextVerificationMonths; }
            set { Entity.ProposedIntervalToNextVerificationMonths = value;
                NotifyPropertyChanged("ProposedIntervalToNextVerificationMonths");
            }
        }

        /// <summary>
        /// Free text with no link to SupplyProtectiveDeviceType.
        /// </summary>
        public string SupplyProtectiveDeviceStandard
        {
            get { return Entity.SupplyProtectiveDeviceStandard; }
            set { Entity.SupplyProtectiveDeviceStandard = value;
                NotifyPropertyChanged("SupplyProtectiveDeviceStandard");
            }
        }

        /// <summary>
        /// A float with no range check, stored apart from the device's type and nominal current.
        /// </summary>
        public float SupplyProtectiveDeviceBreakingCapacity
        {
            get { return Entity.SupplyProtectiveDeviceBreakingCapacity; }
            set { Entity.SupplyProtectiveDeviceBreakingCapacity = value;
                NotifyPropertyChanged("SupplyProtectiveDeviceBreakingCapacity");
            }
        }

        /// <summary>
        /// Free text, independent of the electrode's type and resistance.
        /// </summary>
        public string EarthElectrodeMeasurementMethod
        {
            get { return Entity.EarthElectrodeMeasurementMethod; }
            set { Entity.EarthElectrodeMeasurementMethod = value;
                NotifyPropertyChanged("EarthElectrodeMeasurementMethod");
            }
        }

        /// <summary>
        /// A plain flag; it does not change EarthingConductorCSA or EarthingConductorMaterial.
        /// </summary>
        public bool EarthingConductorContinuityCheck
        {
            get { return Entity.EarthingConductorContinuityCheck; }
            set { Entity.EarthingConductorContinuityCheck = value;
                NotifyPropertyChanged("EarthingConductorContinuityCheck");
            }
        }

        /// <summary>
        /// The supply conductor's size and material are separate. Changing one leaves the other
        /// unchanged.
        /// </summary>
        public float SupplyConductorCSA
        {
            get { return Entity.SupplyConductorCSA; }
            set { Entity.SupplyConductorCSA = value;
                NotifyPropertyChanged("SupplyConductorCSA");
            }
        }

        /// <summary>
        /// Any value of the enum type is forwarded without checking that it is a defined member.
        /// </summary>
        public ConductorMaterialEnum SupplyConductorMaterial
        {
            get { return Entity.SupplyConductorMaterial; }
            set { Entity.SupplyConductorMaterial = value;
                NotifyPropertyChanged("SupplyConductorMaterial");
            }
        }

        /// <summary>
        /// The logo and its type are two independent strings. Replacing the logo does not update
        /// CertificateBrandLogoType, so callers must set both to keep them consistent.
        /// </summary>
        public string CertificateBrandLogo
        {
            get { return Entity.CertificateBrandLogo; }
            set { Entity.CertificateBrandLogo = value;
                NotifyPropertyChanged("CertificateBrandLogo");
            }
        }

        /// <summary>
        /// Stored as given; no check is made against the contents of CertificateBrandLogo.
        /// </summary>
        public string CertificateBrandLogoType
        {
            get { return Entity.CertificateBrandLogoType; }
            set { Entity.CertificateBrandLogoType = value;
                NotifyPropertyChanged("CertificateBrandLogoType");
            }
        }

        /// <summary>
        /// Changes only when assigned directly. None of the other setters in this class touches it,
        /// so editing a field through this wrapper does not update the timestamp.
        /// </summary>
        public DateTime LastModified
        {
            get { return Entity.LastModified; }
            set { Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        /// <summary>
        /// Returns the list reference that Entity holds. Adding or removing boards through that
        /// reference goes around this setter, so no notification is raised. Only assigning a whole
        /// list, null included, calls NotifyPropertyChanged with "DistributionBoards".
        /// </summary>
        public List<IBS7671CertificateDistributionBoard> DistributionBoards
        {
            get { return Entity.DistributionBoards; }
            set { Entity.DistributionBoards = value;
                NotifyPropertyChanged("DistributionBoards");
            }
        }

        /// <summary>
        /// Asks the wrapped object for a copy through Entity.Clone() and wraps that copy in a new
        /// BS7671Certificate_NotifyingChange. Entity.Clone() alone decides how deep the copy goes,
        /// for example whether DistributionBoards is shared. The result is typed as the interface,
        /// so callers that need the wrapper type must cast it or use the static overloads.
        /// </summary>
        public IBS7671Certificate Clone()
        {
            return new BS7671Certificate_NotifyingChange(Entity.Clone());
        }

        /// <summary>
        /// Reads certificate.Entity directly, so the result wraps a copy of the inner object in a
        /// single layer. When the argument's static type is BS7671Certificate_NotifyingChange, the
        /// compiler picks this overload over the interface one. A null argument throws
        /// NullReferenceException when Entity is read.
        /// </summary>
        public static BS7671Certificate_NotifyingChange Clone(BS7671Certificate_NotifyingChange certificate)
        {
            return new BS7671Certificate_NotifyingChange(certificate.Entity.Clone());
        }

        /// <summary>
        /// Calls the argument's own Clone() and wraps the result. For a plain certificate that
        /// gives one wrapper around its copy. If the argument is itself a
        /// BS7671Certificate_NotifyingChange typed only as the interface, its Clone() already
        /// returns a wrapper, so the new object wraps a wrapper. To get one layer, pass it with its
        /// wrapper type so the overload above is chosen. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public static BS7671Certificate_NotifyingChange Clone(IBS7671Certificate certificate)
        {
            return new BS7671Certificate_NotifyingChange(certificate.Clone());
        }
    }
}
