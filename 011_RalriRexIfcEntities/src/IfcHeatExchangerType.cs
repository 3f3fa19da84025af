using System;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Heat exchanger type whose type value is required, unlike the nullable one on the occurrence.
    /// </summary>
    public class IfcHeatExchangerType : IfcEnergyConversionDeviceType
    {
        //ATTRIBUTE VARIABLES
        public IfcHeatExchangerTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        /// <summary>
        /// NOTDEFINED is the value kept when nothing has been assigned.
        /// </summary>
        protected IfcHeatExchangerTypeEnum _PredefinedType = IfcHeatExchangerTypeEnum.NOTDEFINED; //:IfcHeatExchangerTypeEnum;

        /// <summary>
        /// Base attributes take the earlier positions; the type value follows them.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter must be reset before the base levels read their positions.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _PredefinedType = (IfcHeatExchangerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcHeatExchangerTypeEnum.PLATE);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
