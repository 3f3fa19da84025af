/*
 * Holds the offsets, axis direction and scale that convert local coordinates to a map, and
 * converts them to and from a STEP record. The parser reads six attributes after the
 * IfcCoordinateOperation ones. The generator writes them in the same order through the shared
 * _AttributeNo counter. The three lengths and the three reals are each read with the same reader,
 * so only their positions tell them apart.
 */
namespace RalriRex.IfcEntities
{
    public class IfcMapConversion : IfcCoordinateOperation
    {
        /// <summary>
        /// Eastings, Northings and OrthogonalHeight start from 0, while the three IfcReal fields
        /// below start as null.
        /// </summary>
        protected IfcLengthMeasure _Eastings = 0;
        public IfcLengthMeasure Eastings { get { return _Eastings; } set { _Eastings = value; } }
        protected IfcLengthMeasure _Northings = 0;
        public IfcLengthMeasure Northings { get { return _Northings; } set { _Northings = value; } }
        protected IfcLengthMeasure _OrthogonalHeight = 0;
        public IfcLengthMeasure OrthogonalHeight { get { return _OrthogonalHeight; } set { _OrthogonalHeight = value; } }
        /// <summary>
        /// XAxisAbscissa, XAxisOrdinate and Scale start as null and stay that way until they are
        /// parsed or assigned.
        /// </summary>
        protected IfcReal _XAxisAbscissa = null;
        public IfcReal XAxisAbscissa { get { return _XAxisAbscissa; } set { _XAxisAbscissa = value; } }
        protected IfcReal _XAxisOrdinate = null;
        public IfcReal XAxisOrdinate { get { return _XAxisOrdinate; } set { _XAxisOrdinate = value; } }
        protected IfcReal _Scale = null;
        public IfcReal Scale { get { return _Scale; } set { _Scale = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // The counter is reset before the base reads its attributes, so Eastings follows the
            // last inherited attribute.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Eastings = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Northings = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _OrthogonalHeight = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The two axis components are read in abscissa-then-ordinate order. Swapping these
            // lines would swap the components without any type error.
            _XAxisAbscissa = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _XAxisOrdinate = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Scale = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in the same sequence as they are parsed, continuing the counter after the
            // base output.
            ifcFile.RepresentAttribute(_Eastings, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Northings, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_OrthogonalHeight, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_XAxisAbscissa, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_XAxisOrdinate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Scale, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
