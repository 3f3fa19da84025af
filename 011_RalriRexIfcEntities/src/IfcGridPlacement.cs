using System;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Grid-anchored placement whose attributes follow those read by the base placement, so their
    /// order in the STEP record must not change.
    /// </summary>
    public class IfcGridPlacement : IfcObjectPlacement
    {
        //ATTRIBUTE VARIABLES
        public IfcVirtualGridIntersection PlacementLocation { get { return _PlacementLocation; } set { _PlacementLocation = value; } }
        public IfcGridPlacementDirectionSelect PlacementRefDirection { get { return _PlacementRefDirection; } set { _PlacementRefDirection = value; } }
        protected IfcVirtualGridIntersection _PlacementLocation = null; //:IfcVirtualGridIntersection;
        protected IfcGridPlacementDirectionSelect _PlacementRefDirection = null; //: OPTIONAL IfcGridPlacementDirectionSelect;

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter is reset before the base parse; each level then takes the next attribute
            // positions in turn.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _PlacementLocation = ifcFile.GetReferenceItem<IfcVirtualGridIntersection>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Read as a select because the direction may be of more than one entity type; it stays
            // null when the optional value is absent.
            _PlacementRefDirection = ifcFile.GetSelectItem<IfcGridPlacementDirectionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_PlacementLocation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Written last so the output order matches the order the parse reads back.
            ifcFile.RepresentAttribute(_PlacementRefDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
