/*
 * Holds the grid axes that meet at a point and the offset distances from that point. Both are read
 * from and written to a STEP record as list attributes. Unlike the other entities, it derives
 * directly from the base object class and calls no base parse or generate. Parsing therefore reads
 * the two lists from positions 1 and 2.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcVirtualGridIntersection : RalriRexBaseObject
    {
        protected List<IfcGridAxis> _IntersectingAxes;
        public List<IfcGridAxis> IntersectingAxes
        {
            // Creates an empty list on first access, so this getter never returns null, even after
            // the setter stores null. Callers can add to the returned list directly.
            get
            {
                if (this._IntersectingAxes == null)
                {
                    this._IntersectingAxes = new List<IfcGridAxis>();
                }
                return this._IntersectingAxes;
            }
            set { this._IntersectingAxes = value; }
        }
        protected List<IfcLengthMeasure> _OffsetDistances;
        public List<IfcLengthMeasure> OffsetDistances
        {
            get
            {
                if (this._OffsetDistances == null)
                {
                    this._OffsetDistances = new List<IfcLengthMeasure>();
                }
                return this._OffsetDistances;
            }
            set { this._OffsetDistances = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            this._IntersectingAxes = ifcFile.GetSetOfReferenceItems<IfcGridAxis>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._OffsetDistances = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentSetOf<IfcGridAxis>(this._IntersectingAxes, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentSetOf<IfcLengthMeasure>(this._OffsetDistances, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
