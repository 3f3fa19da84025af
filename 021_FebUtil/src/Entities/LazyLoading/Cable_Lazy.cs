/*
 * Presents an ICable whose scalar data (identity, conductor geometry, materials, electrical
 * values, article codes) lives on the Entity supplied by LazyWithId_Base and is read and written
 * straight through, with no checks or conversions. Three related values are held on the wrapper
 * instead: the CableDescription object and the per-country Descriptions and ElNumbers maps. Each
 * is filled on first read from a delegate the caller assigns, so none of them passes through
 * Entity. A wrapper comes either from a ready ICable or from an id plus a lookup function given to
 * the base. SelfDefined is the one setter that translates its value, writing DefinitionType
 * instead.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class Cable_Lazy : LazyWithId_Base<Cable, ICable>,ICable
    {
        /// <summary>
        /// Cache for CableDescription. It stays null until a read finds GetCableDescription
        /// assigned or the setter stores an object.
        /// </summary>
        private ICableDescription _cableDescription;

        /// <summary>
        /// Loader for CableDescription. Assigning a new loader does not replace an object that is
        /// already cached; set CableDescription to null first to make the next read call the new
        /// loader.
        /// </summary>
        public Func<ICableDescription> GetCableDescription { get; set; }

        /// <summary>
        /// Loader for Descriptions, consulted under the same null-cache rule as
        /// GetCableDescription.
        /// </summary>
        public Func<Dictionary<CountryEnum, string>> GetDescriptions { get; set; }
        private Dictionary<CountryEnum, string> _descriptions;

        /// <summary>
        /// Loader for ElNumbers, consulted under the same null-cache rule as GetCableDescription.
        /// </summary>
        public Func<Dictionary<CountryEnum, string>> GetElNumbers { get; set; }
        private Dictionary<CountryEnum, string> _elNumbers;

        /// <summary>
        /// Wraps an entity that is already in hand. The lazily filled members still start empty and
        /// need their loaders or setters.
        /// </summary>
        public Cable_Lazy(ICable entity) : base(entity)
        {
        }

        /// <summary>
        /// Id-based form: the id and the lookup pass unchanged to the base class, which supplies
        /// Entity.
        /// </summary>
        public Cable_Lazy
            (int id, Func<int, ICable> getEntity) : base(id, getEntity)
            { }
        public string CableId {
            get
            {
                return Entity.CableId;
            }
            set
            {
                Entity.CableId = value;
            }
        }
        public DateTime LastModified {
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
        /// Get and set take different routes. The getter reports Entity.SelfDefined, while the
        /// setter below writes Entity.DefinitionType, so what a read returns after a write depends
        /// on how the entity derives SelfDefined.
        /// </summary>
        public bool SelfDefined {
            get
            {
                return Entity.SelfDefined;
            }
            set
            {
                // true becomes SelfDefined. false always becomes TorletraReg, even if
                // DefinitionType held some other value, so setting false can overwrite that value.
                if (value)
                    Entity.DefinitionType = DefinitionEnum.SelfDefined;
                else
                    Entity.DefinitionType = DefinitionEnum.TorletraReg;
            }
        }

        /// <summary>
        /// Writes here bypass the true/false mapping used by SelfDefined, so any DefinitionEnum
        /// value can be stored.
        /// </summary>
        public DefinitionEnum DefinitionType {
            get
            {
                return Entity.DefinitionType;
            }
            set
            {
                Entity.DefinitionType = value;
            }
        }

        public InsulationMaterialEnum InsulationMaterial {
            get
            {
                return Entity.InsulationMaterial;
            }
            set
            {
                Entity.InsulationMaterial = value;
            }
        }
        /// <summary>
        /// Like every float property in this class, the value goes to and from Entity unchanged,
        /// with no range check, rounding or unit conversion.
        /// </summary>
        public float MaxOperationalTemperature {
            get
            {
                return Entity.MaxOperationalTemperature;
            }
            set
            {
                Entity.MaxOperationalTemperature = value;
            }
        }
        public float MaxShortCircuitTemperature {
            get
            {
                return Entity.MaxShortCircuitTemperature;
            }
            set
            {
                Entity.MaxShortCircuitTemperature = value;
            }
        }
        public float MaxVoltageLevel {
            get
            {
                return Entity.MaxVoltageLevel;
            }
            set
            {
                Entity.MaxVoltageLevel = value;
            }
        }
        /// <summary>
        /// NoOfLiveConductors, NoOfLiveCoresInCable and the read-only
        /// NoOfLiveConductorsWithinOneCable are separate entity values. Nothing in this wrapper
        /// links them, so setting one does not update the others here.
        /// </summary>
        public short NoOfLiveConductors {
            get
            {
                return Entity.NoOfLiveConductors;
            }
            set
            {
                Entity.NoOfLiveConductors = value;
            }
        }
        public short NoOfLiveCoresInCable {
            get
            {
                return Entity.NoOfLiveCoresInCable;
            }
            set
            {
                Entity.NoOfLiveCoresInCable = value;
            }
        }
        /// <summary>
        /// Each conductor (line, N, PE, external PE) has a cross-section and a material as two
        /// independent properties. Nothing here checks that both are set together.
        /// </summary>
        public float LineConductorCsa {
            get
            {
                return Entity.LineConductorCsa;
            }
            set
            {
                Entity.LineConductorCsa = value;
            }
        }
        public ConductorMaterialEnum LineConductorMaterial {
            get
            {
                return Entity.LineConductorMaterial;
            }
            set
            {
                Entity.LineConductorMaterial = value;
            }
        }
        public float NConductorCsa {
            get
            {
                return Entity.NConductorCsa;
            }
            set
            {
                Entity.NConductorCsa = value;
            }
        }
        public ConductorMaterialEnum NConductorMaterial {
            get
            {
                return Entity.NConductorMaterial;
            }
            set
            {
                Entity.NConductorMaterial = value;
            }
        }
        public float PEConductorCsa {
            get
            {
                return Entity.PEConductorCsa;
            }
            set
            {
                Entity.PEConductorCsa = value;
            }
        }
        public ConductorMaterialEnum PEConductorMaterial {
            get
            {
                return Entity.PEConductorMaterial;
            }
            set
            {
                Entity.PEConductorMaterial = value;
            }
        }
        public float ExternalPEConductorCsa {
            get
            {
                return Entity.ExternalPEConductorCsa;
            }
            set
            {
                Entity.ExternalPEConductorCsa = value;
            }
        }
        public ConductorMaterialEnum ExternalPEConductorMaterial {
            get
            {
                return Entity.ExternalPEConductorMaterial;
            }
            set
            {
                Entity.ExternalPEConductorMaterial = value;
            }
        }
        public float LiveConductorsCentreDistance {
            get
            {
                return Entity.LiveConductorsCentreDistance;
            }
            set
            {
                Entity.LiveConductorsCentreDistance = value;
            }
        }
        public float GmdLineConductor {
            get
            {
                return Entity.GmdLineConductor;
            }
            set
            {
                Entity.GmdLineConductor = value;
            }
        }
        public float CableOuterDiameter {
            get
            {
                return Entity.CableOuterDiameter;
            }
            set
            {
                Entity.CableOuterDiameter = value;
            }
        }
        public float ScreenDiameter {
            get
            {
                return Entity.ScreenDiameter;
            }
            set
            {
                Entity.ScreenDiameter = value;
            }
        }
        public float ExternalPEConductorDistance {
            get
            {
                return Entity.ExternalPEConductorDistance;
            }
            set
            {
                Entity.ExternalPEConductorDistance = value;
            }
        }
        /// <summary>
        /// The only nullable numeric property here; null is passed to and from Entity unchanged.
        /// </summary>
        public float? CableWeight {
            get
            {
                return Entity.CableWeight;
            }
            set
            {
                Entity.CableWeight = value;
            }
        }
        /// <summary>
        /// The resistance, inductance and Gmd values from here down to GmdPEConductor are plain
        /// forwards. This wrapper does not recompute them when the geometry or material properties
        /// change.
        /// </summary>
        public float Rpos {
            get
            {
                return Entity.Rpos;
            }
            set
            {
                Entity.Rpos = value;
            }
        }
        public float Lpos {
            get
            {
                return Entity.Lpos;
            }
            set
            {
                Entity.Lpos = value;
            }
        }
        public float R0N {
            get
            {
                return Entity.R0N;
            }
            set
            {
                Entity.R0N = value;
            }
        }
        public float L0N {
            get
            {
                return Entity.L0N;
            }
            set
            {
                Entity.L0N = value;
            }
        }
        public float R0PEN {
            get
            {
                return Entity.R0PEN;
            }
            set
            {
                Entity.R0PEN = value;
            }
        }
        public float L0PEN {
            get
            {
                return Entity.L0PEN;
            }
            set
            {
                Entity.L0PEN = value;
            }
        }
        public float RPE {
            get
            {
                return Entity.RPE;
            }
            set
            {
                Entity.RPE = value;
            }
        }
        public float LPE {
            get
            {
                return Entity.LPE;
            }
            set
            {
                Entity.LPE = value;
            }
        }
        public float RLineLineConductors {
            get
            {
                return Entity.RLineLineConductors;
            }
            set
            {
                Entity.RLineLineConductors = value;
            }
        }
        public float LLineLineConductors {
            get
            {
                return Entity.LLineLineConductors;
            }
            set
            {
                Entity.LLineLineConductors = value;
            }
        }
        public float RLineNConductors {
            get
            {
                return Entity.RLineNConductors;
            }
            set
            {
                Entity.RLineNConductors = value;
            }
        }
        public float LLineNConductors {
            get
            {
                return Entity.LLineNConductors;
            }
            set
            {
                Entity.LLineNConductors = value;
            }
        }
        public float RLinePEConductors {
            get
            {
                return Entity.RLinePEConductors;
            }
            set
            {
                Entity.RLinePEConductors = value;
            }
        }
        public float LLinePEConductors {
            get
            {
                return Entity.LLinePEConductors;
            }
            set
            {
                Entity.LLinePEConductors = value;
            }
        }
        public float GmdLineLineConductors {
            get
            {
                return Entity.GmdLineLineConductors;
            }
            set
            {
                Entity.GmdLineLineConductors = value;
            }
        }
        public float GmdLineLineConductorsGroup {
            get
            {
                return Entity.GmdLineLineConductorsGroup;
            }
            set
            {
                Entity.GmdLineLineConductorsGroup = value;
            }
        }
        public float GmdLineNConductors {
            get
            {
                return Entity.GmdLineNConductors;
            }
            set
            {
                Entity.GmdLineNConductors = value;
            }
        }
        public float GmdLinePEConductors {
            get
            {
                return Entity.GmdLinePEConductors;
            }
            set
            {
                Entity.GmdLinePEConductors = value;
            }
        }
        public float GmdNConductor {
            get
            {
                return Entity.GmdNConductor;
            }
            set
            {
                Entity.GmdNConductor = value;
            }
        }
        public float GmdPEConductor {
            get
            {
                return Entity.GmdPEConductor;
            }
            set
            {
                Entity.GmdPEConductor = value;
            }
        }
        public float CableCapasitance {
            get
            {
                return Entity.CableCapasitance;
            }
            set
            {
                Entity.CableCapasitance = value;
            }
        }        
        public string ArticleNumber {
            get
            {
                return Entity.ArticleNumber;
            }
            set
            {
                Entity.ArticleNumber = value;
            }
        }
        public string CenelecCode {
            get
            {
                return Entity.CenelecCode;
            }
            set
            {
                Entity.CenelecCode = value;
            }
        }
        public bool UseTablePVC {
            get
            {
                return Entity.UseTablePVC;
            }
            set
            {
                Entity.UseTablePVC = value;
            }
        }
        /// <summary>
        /// Held as a string, not a System.Guid, so any text is stored without a format check.
        /// </summary>
        public string Guid {
            get
            {
                return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
            }
        }
        public CableKindEnum CableKind {
            get
            {
                return Entity.CableKind;
            }
            set
            {
                Entity.CableKind = value;
            }
        }
        public float CableArmourArea {
            get
            {
                return Entity.CableArmourArea;
            }

            set
            {
                Entity.CableArmourArea = value;
            }
        }
        public float CableArmourDiameter {
            get
            {
                return Entity.CableArmourDiameter;
            }

            set
            {
                Entity.CableArmourDiameter = value;
            }
        }
        /// <summary>
        /// Manufacturer and TypeDesignation here belong to the cable's own entity, separate from
        /// the same-named values on the CableDescription object. Nothing here copies between them.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return Entity.Manufacturer;
            }

            set
            {

                Entity.Manufacturer = value;
            }
        }
        public float ConductorEquivalentDiameter
        {
            get
            {
                return Entity.ConductorEquivalentDiameter;
            }

            set
            {
                Entity.ConductorEquivalentDiameter = value;
            }
        }
        public float ConductorInsulationThickness
        {
            get
            {
                return Entity.ConductorInsulationThickness;
            }

            set
            {
                Entity.ConductorInsulationThickness = value;
            }
        }
        public short ConductorNumberOfStrands
        {
            get
            {
                return Entity.ConductorNumberOfStrands;
            }

            set
            {
                Entity.ConductorNumberOfStrands = value;
            }
        }
        public ConductorShapeEnum ConductorShape
        {
            get
            {
                return Entity.ConductorShape;
            }

            set
            {
                Entity.ConductorShape = value;
            }
        }
        public string TypeDesignation
        {
            get
            {
                return Entity.TypeDesignation;
            }

            set
            {
                Entity.TypeDesignation = value;
            }
        }
        /// <summary>
        /// This id is forwarded to Entity, whereas the CableDescription object below is cached on
        /// the wrapper. Changing this id neither reloads nor clears that cached object.
        /// </summary>
        public int CableDescriptionID
        {
            get
            {
                return Entity.CableDescriptionID;
            }

            set
            {
                Entity.CableDescriptionID = value;
            }
        }
        /// <summary>
        /// Only a flag forwarded to Entity; setting it does not alter any impedance value through
        /// this wrapper.
        /// </summary>
        public bool ImpedanceManuallyCalculated
        {
            get
            {
                return Entity.ImpedanceManuallyCalculated;
            }

            set
            {
                Entity.ImpedanceManuallyCalculated = value;
            }
        }
        /// <summary>
        /// Get-only here: the value comes from Entity and cannot be assigned through this wrapper.
        /// </summary>
        public short NoOfLiveConductorsWithinOneCable
        {
            get
            {
                return Entity.NoOfLiveConductorsWithinOneCable;
            }
        }
        /// <summary>
        /// Get-only, like NoOfLiveConductorsWithinOneCable.
        /// </summary>
        public bool ScreenAvailable
        {
            get
            {
                return Entity.ScreenAvailable;
            }
        }
        /// <summary>
        /// The getter returns the entity's own dictionary reference, so editing the returned
        /// entries edits the entity's data.
        /// </summary>
        public Dictionary<CountryEnum, Availability> Availability
        {
            get
            {
                return Entity.Availability;
            }

            set
            {
                Entity.Availability = value;
            }
        }
        /// <summary>
        /// With nothing cached and no loader set, this returns null without calling anything. A
        /// loader that returns null is called again on the next read. Assigning null clears the
        /// cache.
        /// </summary>
        public ICableDescription CableDescription
        {
            get
            {
                if (_cableDescription == null && GetCableDescription != null)
                {
                    _cableDescription = GetCableDescription();
                }
                return _cableDescription;
            }

            set
            {
                _cableDescription = value;
            }
        }
        /// <summary>
        /// Same lazy rule as CableDescription, with GetDescriptions as the loader. With a loader
        /// set, the first read calls it, and later reads return that same dictionary until null is
        /// assigned.
        /// </summary>
        public Dictionary<CountryEnum, string> Descriptions
        {
            get
            {
                if (_descriptions == null && GetDescriptions != null)
                {
                    _descriptions = GetDescriptions();
                }
                return _descriptions;
            }

            set
            {
                _descriptions = value;
            }
        }
        /// <summary>
        /// Same lazy rule as CableDescription, with GetElNumbers as the loader.
        /// </summary>
        public Dictionary<CountryEnum, string> ElNumbers
        {
            get
            {
                if (_elNumbers == null && GetElNumbers != null)
                {
                    _elNumbers = GetElNumbers();
                }
                return _elNumbers;
            }

            set
            {
                _elNumbers = value;
            }
        }

     }
}
