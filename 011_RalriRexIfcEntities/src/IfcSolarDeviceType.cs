/*
 * Models a solar device type as an energy conversion device type with one required predefined
 * type, handled after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSolarDeviceType : IfcEnergyConversionDeviceType
    {
        #region Attributes

        /// <summary>
        /// Initialised to NOTDEFINED so the field always holds a value; parsing overwrites it.
        /// </summary>
        protected IfcSolarDeviceTypeEnum _PredefinedType = IfcSolarDeviceTypeEnum.NOTDEFINED;

        public IfcSolarDeviceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Uses the non-nullable enum reader to match the field type; this is the only position
            // this class adds.
            _PredefinedType = (IfcSolarDeviceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSolarDeviceTypeEnum.SOLARCOLLECTOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
