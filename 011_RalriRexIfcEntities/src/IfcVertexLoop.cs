/*
 * Represents a loop made of a single vertex, stored as a reference. The reference is read and
 * written right after the inherited attributes of the STEP record.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVertexLoop : IfcLoop
    {
        protected IfcVertex _LoopVertex;
        public IfcVertex LoopVertex
        {
            get { return this._LoopVertex; }
            set { this._LoopVertex = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The vertex is resolved as a reference rather than a typed value, so the field holds
            // another entity object from the file.
            this._LoopVertex = ifcFile.GetReferenceItem<IfcVertex>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._LoopVertex, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
