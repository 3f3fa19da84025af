/*
 * Adds an optional generator predefined type on top of the energy conversion device attributes and
 * exchanges it with the STEP record in the position after them.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricGenerator : IfcEnergyConversionDevice
    {
        #region Attributes

        /// <summary>
        /// Null until parsed or set.
        /// </summary>
        protected IfcElectricGeneratorTypeEnum? _PredefinedType;
        public IfcElectricGeneratorTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Runs after base.ParceStepRepresentation has advanced _AttributeNo past the inherited
            // attributes; the nullable result is cast back to the enum type.
            _PredefinedType = (IfcElectricGeneratorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricGeneratorTypeEnum.CHP);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
