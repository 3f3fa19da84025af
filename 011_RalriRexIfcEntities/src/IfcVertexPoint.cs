/*
 * Extends the vertex with one geometry reference to a point. Parse and generate handle it after
 * the vertex base's attributes, so its position follows theirs.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVertexPoint : IfcVertex
    {
        /// <summary>
        /// Holds the point resolved from the record by GetReferenceItem; generation writes whatever
        /// this field holds at that moment.
        /// </summary>
        protected IfcPoint _VertexGeometry;
        public IfcPoint VertexGeometry
        {
            get { return this._VertexGeometry; }
            set { this._VertexGeometry = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            this._VertexGeometry = ifcFile.GetReferenceItem<IfcPoint>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._VertexGeometry, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
