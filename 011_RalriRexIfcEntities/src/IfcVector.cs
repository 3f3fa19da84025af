/*
 * Represents a vector as a direction reference plus a length. Both values are read and written
 * after the inherited attributes of a STEP record, in the same order in parse and generate.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVector : IfcGeometricRepresentationItem
    {
        protected IfcDirection _Orientation;
        public IfcDirection Orientation
        {
            get { return this._Orientation; }
            set { this._Orientation = value; }
        }

        /// <summary>
        /// Starts at 0, so a vector built in code without a magnitude still has one to write.
        /// </summary>
        protected IfcLengthMeasure _Magnitude = 0;
        public IfcLengthMeasure Magnitude
        {
            get { return this._Magnitude; }
            set { this._Magnitude = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Orientation is resolved as a reference to another record and is read before
            // Magnitude. Swapping the two here, or in generation only, would misalign them.
            this._Orientation = ifcFile.GetReferenceItem<IfcDirection>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._Magnitude = ifcFile.GetTypedItem<IfcLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._Orientation, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._Magnitude, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
