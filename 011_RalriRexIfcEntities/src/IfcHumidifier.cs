using System;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Humidifier occurrence whose type value is optional and stays null when absent.
    /// </summary>
    public class IfcHumidifier : IfcEnergyConversionDevice
    {
        //ATTRIBUTE VARIABLES
        public IfcHumidifierTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        /// <summary>
        /// Nullable so an omitted value can be told apart from any enum member.
        /// </summary>
        protected IfcHumidifierTypeEnum? _PredefinedType = null; //:OPTIONAL IfcHumidifierTypeEnum;

        /// <summary>
        /// Reads the base attributes first, then the optional type at the next position.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _PredefinedType = (IfcHumidifierTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcHumidifierTypeEnum.STEAMINJECTION);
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
