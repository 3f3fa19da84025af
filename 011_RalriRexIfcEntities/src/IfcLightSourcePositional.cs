/*
 * Describes a light source placed at a point and converts its position, radius and three
 * attenuation factors to and from a STEP record. The parser reads them after the IfcLightSource
 * attributes, and the generator writes them in the same order. IfcLightSourceSpot derives from
 * this class, so its own attributes follow these five in the record and depend on this count
 * staying fixed.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLightSourcePositional : IfcLightSource
    {
        protected IfcCartesianPoint _Position = null;
        public IfcCartesianPoint Position { get { return _Position; } set { _Position = value; } }
        /// <summary>
        /// Radius and the three attenuation factors start from 0 through an implicit conversion,
        /// while Position starts as null.
        /// </summary>
        protected IfcPositiveLengthMeasure _Radius = 0;
        public IfcPositiveLengthMeasure Radius { get { return _Radius; } set { _Radius = value; } }
        protected IfcReal _ConstantAttenuation = 0;
        public IfcReal ConstantAttenuation { get { return _ConstantAttenuation; } set { _ConstantAttenuation = value; } }
        protected IfcReal _DistanceAttenuation = 0;
        public IfcReal DistanceAttenuation { get { return _DistanceAttenuation; } set { _DistanceAttenuation = value; } }
        protected IfcReal _QuadricAttenuation = 0;
        public IfcReal QuadricAttenuation { get { return _QuadricAttenuation; } set { _QuadricAttenuation = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Resetting the counter first means that the base attributes, then Position, are
            // numbered from the start of the record.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Position = ifcFile.GetReferenceItem<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The three attenuation values all have type IfcReal and are read back-to-back. Only
            // their order in the record tells them apart, so the read order here and the write
            // order below must match.
            _ConstantAttenuation = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DistanceAttenuation = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _QuadricAttenuation = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Radius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConstantAttenuation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DistanceAttenuation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_QuadricAttenuation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
