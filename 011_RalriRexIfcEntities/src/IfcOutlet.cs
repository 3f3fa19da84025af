/*
 * Adds an optional predefined outlet type to a flow terminal, read and written as the first
 * attribute after the inherited ones.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOutlet : IfcFlowTerminal
    {
        protected IfcOutletTypeEnum? _PredefinedType = null;

        public IfcOutletTypeEnum? PredefinedType
        {
            get { return _PredefinedType;}
            set { _PredefinedType = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile ) 
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // The as-cast turns a null or non-matching item into null, leaving PredefinedType
            // unset instead of taking a default member.
            _PredefinedType = ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcOutletTypeEnum.AUDIOVISUALOUTLET) as IfcOutletTypeEnum?;
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
