/*
 * Describes one cable type: insulation, temperature and voltage limits, conductor counts, cross
 * sections and materials, geometry, impedances and geometric mean distances, plus catalogue and
 * per-country data. Two read-only properties are derived from stored fields; everything else is a
 * plain value. The linked description is held both as CableDescriptionID and as the
 * CableDescription object, and nothing here keeps them in step.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FebUtil.Entities
{
    public class Cable : AEntityWithId, ICable
    {
        public Cable()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public String CableId { get; set; }
        public bool SelfDefined { get; set; }
        public DefinitionEnum DefinitionType { get; set; }
        public InsulationMaterialEnum InsulationMaterial { get; set; }
        public float MaxOperationalTemperature { get; set; }
        public float MaxShortCircuitTemperature { get; set; }
        public float MaxVoltageLevel { get; set; }
        public Int16 NoOfLiveConductors { get; set; }
        public Int16 NoOfLiveCoresInCable { get; set; }

        /// <summary>
        /// 1 for single-core cables; otherwise the cores of the cable, or all live conductors when
        /// the core count is not given.
        /// </summary>
        public Int16 NoOfLiveConductorsWithinOneCable
        {
            // Example: NoOfLiveCoresInCable 3 with NoOfLiveConductors 4 gives 3. With
            // NoOfLiveCoresInCable 0 the result falls back to 4. A negative core count falls back
            // as well, since only values above zero are used.
            get { return NoOfLiveCoresInCable > 0 ? NoOfLiveCoresInCable : NoOfLiveConductors; }
        }
        public float LineConductorCsa { get; set; }
        public ConductorMaterialEnum LineConductorMaterial { get; set; }

        public bool ScreenAvailable
        {
            // A screen counts as present only when ScreenDiameter is above zero, so 0 or a
            // negative value means no screen; there is no separate flag to set.
            get { return ScreenDiameter > 0; }
        }
        public float NConductorCsa { get; set; }
        public ConductorMaterialEnum NConductorMaterial { get; set; }
        public float PEConductorCsa { get; set; }
        public ConductorMaterialEnum PEConductorMaterial { get; set; }
        public float ExternalPEConductorCsa { get; set; }
        public ConductorMaterialEnum ExternalPEConductorMaterial { get; set; }
        public float LiveConductorsCentreDistance { get; set; }
        public float GmdLineConductor { get; set; }
        public float CableOuterDiameter { get; set; }
        public float ScreenDiameter { get; set; }
        public float ExternalPEConductorDistance { get; set; }
        /// <summary>
        /// CableWeight is the only nullable number here, so a missing weight is null rather than 0.
        /// </summary>
        public float? CableWeight { get; set; }
        public float Rpos { get; set; }
        public float Lpos { get; set; }
        public float R0N { get; set; }
        public float L0N { get; set; }
        public float R0PEN { get; set; }
        public float L0PEN { get; set; }
        public float RPE { get; set; }
        public float LPE { get; set; }
        public float RLineLineConductors { get; set; }
        public float LLineLineConductors { get; set; }
        public float RLineNConductors { get; set; }
        public float LLineNConductors { get; set; }
        public float RLinePEConductors { get; set; }
        public float LLinePEConductors { get; set; }
        public float GmdLineLineConductors { get; set; }
        public float GmdLineLineConductorsGroup { get; set; }
        public float GmdLineNConductors { get; set; }
        public float GmdLinePEConductors { get; set; }
        public float GmdNConductor { get; set; }
        public float GmdPEConductor { get; set; }
        public float CableCapasitance { get; set; }
        public String ArticleNumber { get; set; }
        public String CenelecCode { get; set; }
        public bool UseTablePVC { get; set; }
        /// <summary>
        /// Availability has no initialiser and stays null until assigned, unlike Descriptions and
        /// ElNumbers below, which start as empty dictionaries.
        /// </summary>
        public Dictionary<CountryEnum, Availability> Availability { get; set; }
        public CableKindEnum CableKind { get; set; }
        public float CableArmourArea { get; set; }
        public float CableArmourDiameter { get; set; }
        public String Manufacturer { get; set; }
        public float ConductorEquivalentDiameter { get; set; }
        public float ConductorInsulationThickness { get; set; }
        public Int16 ConductorNumberOfStrands { get; set; }
        public ConductorShapeEnum ConductorShape { get; set; }
        public int CableDescriptionID { get; set; }
        public String TypeDesignation { get; set; }
        public bool ImpedanceManuallyCalculated { get; set; }
        public ICableDescription CableDescription { get; set; }
        public Dictionary<CountryEnum, string> Descriptions { get; set; } = new Dictionary<CountryEnum, string>();
        public Dictionary<CountryEnum, string> ElNumbers { get; set; } = new Dictionary<CountryEnum, string>();
    }
}
