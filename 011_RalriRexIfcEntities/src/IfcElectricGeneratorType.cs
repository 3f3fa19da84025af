/*
 * Keeps a required generator predefined type for a type object and moves it to and from the STEP
 * record, after the attributes read and written by IfcEnergyConversionDeviceType.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricGeneratorType : IfcEnergyConversionDeviceType
    {
        #region Attributes

        public IfcElectricGeneratorTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        /// <summary>
        /// Defaults to NOTDEFINED, so the value is set even before any parse.
        /// </summary>
        protected IfcElectricGeneratorTypeEnum _PredefinedType = IfcElectricGeneratorTypeEnum.NOTDEFINED;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcElectricGeneratorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricGeneratorTypeEnum.CHP);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the base call, so its position matches the one used when parsing.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
