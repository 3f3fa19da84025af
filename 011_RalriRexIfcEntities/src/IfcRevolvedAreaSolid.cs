/*
 * Defines a solid swept by revolving an area around an axis through an angle, adding those two
 * attributes after the inherited swept-area ones. Both methods let the IfcSweptAreaSolid chain
 * handle its attributes first. They then handle Axis and Angle in that order on the shared
 * counter.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcRevolvedAreaSolid : IfcSweptAreaSolid
    {
        protected IfcAxis1Placement _Axis;
        public IfcAxis1Placement Axis
        {
            get
            {
                return _Axis;
            }
            set
            {
                _Axis = value;
            }
        }
        /// <summary>
        /// Holds 0.0 until a parse or the setter replaces it.
        /// </summary>
        protected IfcPlaneAngleMeasure _Angle = (IfcPlaneAngleMeasure)0.0;
        public IfcPlaneAngleMeasure Angle
        {
            get
            {
                return _Angle;
            }
            set
            {
                _Angle = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //follows post increment
            base.ParceStepRepresentation(ifcFile);
            // Axis is a reference and Angle is a typed measure, read from consecutive slots after
            // the inherited attributes.
            _Axis = ifcFile.GetReferenceItem<IfcAxis1Placement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Angle = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Axis, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Angle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

}
