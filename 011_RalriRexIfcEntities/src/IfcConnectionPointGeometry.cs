using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     An IfcConnectionPointGeometry defines the relative geometric location of an element to be connected to an element
    ///     at the IfcConnectionPoint specified by the IfcRelConnects relationship.
    /// </summary>
    public class IfcConnectionPointGeometry : IfcConnectionGeometry
    {
        // IfcPointOrVertexPoint
        protected IfcPointOrVertexPoint _PointOnRelatingElement;
        /// <summary>
        ///     Point located on relating connection element, e.g. for arbitrarily shaped connection surfaces only.
        /// </summary>
        public IfcPointOrVertexPoint PointOnRelatingElement
        {
            get { return _PointOnRelatingElement; }
            set { _PointOnRelatingElement = value; }
        }

        // IfcPointOrVertexPoint
        protected IfcPointOrVertexPoint _PointOnRelatedElement;
        /// <summary>
        ///     Point located on related connection element, e.g. for arbitrarily shaped connection surfaces only.  Omitted when
        ///     the related element is linked via IfcRelConnectsPoints.
        /// </summary>
        public IfcPointOrVertexPoint PointOnRelatedElement
        {
            get { return _PointOnRelatedElement; }
            set { _PointOnRelatedElement = value; }
        }

        /// <summary>
        /// Reads this entity's attributes from the file. The counter is reset to 1 before the base
        /// call so that the base class reads the leading attributes and this class continues from
        /// where the base stopped.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The relating point comes before the related point. Reading in a different order
            // would assign each value to the wrong property.
            _PointOnRelatingElement = ifcFile.GetSelectItem<IfcPointOrVertexPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PointOnRelatedElement = ifcFile.GetSelectItem<IfcPointOrVertexPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the attributes in the same order as they are read, after the base attributes, so
        /// that a file written here can be read back unchanged.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PointOnRelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PointOnRelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
