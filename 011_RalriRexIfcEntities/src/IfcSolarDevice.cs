/*
 * Models a solar device occurrence as an energy conversion device with an optional predefined
 * type, added after the inherited attributes on read and write.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSolarDevice : IfcEnergyConversionDevice
    {
        #region Attributes

        /// <summary>
        /// Nullable so an occurrence can leave the type unset; IfcSolarDeviceType uses NOTDEFINED
        /// for that case instead.
        /// </summary>
        protected IfcSolarDeviceTypeEnum? _PredefinedType;

        public IfcSolarDeviceTypeEnum? PredefinedType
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

            // The result is cast to the nullable enum, so an unset value stays null.
            _PredefinedType = (IfcSolarDeviceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSolarDeviceTypeEnum.SOLARCOLLECTOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
