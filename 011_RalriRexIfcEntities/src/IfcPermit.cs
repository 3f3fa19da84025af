/*
 * Describes a permit control with an optional predefined type, a status label and a long
 * description, handled after the inherited IfcControl attributes. Both STEP methods go through the
 * three fields in the same order, relying on the shared counter for positions.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPermit : IfcControl
    {
        protected IfcPermitTypeEnum? _PredefinedType = null;
        protected IfcLabel _Status = null;
        protected IfcText _LongDescription = null;

        public IfcPermitTypeEnum? PredefinedType
        {
            get { return _PredefinedType;}
            set { _PredefinedType = value;}
        }
        public IfcLabel Status 
        {
            get { return _Status;}
            set { _Status = value;}
        }
        public IfcText LongDescription 
        {
            get { return _LongDescription;}
            set { _LongDescription = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile ) 
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // PredefinedType is the first own attribute, then Status, then LongDescription; the
            // as-cast leaves the type null if the item is null or not an IfcPermitTypeEnum.
            _PredefinedType = ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcPermitTypeEnum.ACCESS) as IfcPermitTypeEnum?;
            _Status = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Same three-field order as the parser, so each value returns to the position it was
            // read from.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_Status, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
		
    }
}
