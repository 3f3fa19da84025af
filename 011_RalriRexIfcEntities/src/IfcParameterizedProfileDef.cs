/*
 * Abstract base for profile definitions that carry a 2D placement; it adds Position after the
 * inherited profile attributes on both the read and write paths.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcParameterizedProfileDef : IfcProfileDef
    {
        protected IfcAxis2Placement2D _Position = null;

        public IfcAxis2Placement2D Position
        {
            get { return _Position;}
            set { _Position = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // A subclass override that calls this method first will find the counter already past
            // Position.
            _Position = (ifcFile.GetReferenceItem<IfcAxis2Placement2D>(_StepId, _AttributeNo++, ref _StepRepresentation));
        }

        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
