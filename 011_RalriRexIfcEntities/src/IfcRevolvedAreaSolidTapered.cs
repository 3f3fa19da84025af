/*
 * Adds an end profile to a revolved solid. It comes after Axis and Angle in the attribute order
 * because both methods defer to IfcRevolvedAreaSolid first.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcRevolvedAreaSolidTapered : IfcRevolvedAreaSolid
    {
        protected IfcProfileDef _EndSweptArea;
        public IfcProfileDef EndSweptArea
        {
            get
            {
                return _EndSweptArea;
            }
            set
            {
                _EndSweptArea = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //follows post increment
            base.ParceStepRepresentation(ifcFile);
            // Read from the slot right after Angle: if Angle is slot k, EndSweptArea is slot k+1.
            _EndSweptArea = ifcFile.GetReferenceItem<IfcProfileDef>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_EndSweptArea, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }

    }

}
