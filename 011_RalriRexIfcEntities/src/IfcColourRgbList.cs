/*
 * Keeps a list of colours as nested lists of normalised ratios and exchanges it with a STEP record
 * as one nested-set attribute after those of the base chain.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcColourRgbList, ifc data type ENTITY. 
    /// </summary>
    public class IfcColourRgbList : IfcPresentationItem
    {
        protected List < List < IfcNormalisedRatioMeasure> > _ColourList = null;

        /// <summary>
        /// The getter never returns null: a missing list is replaced by an empty one on first read,
        /// and a null set through the setter is replaced the same way on the next read.
        /// </summary>
        public List < List < IfcNormalisedRatioMeasure> > ColourList
        {
            get
            {
                if (_ColourList == null)
                {
                    _ColourList = new List < List < IfcNormalisedRatioMeasure> >();
                }
                return _ColourList;
            }

            set { _ColourList = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Parsing replaces any existing list with the nested list built by the file object.
            _ColourList = ifcFile.GetSetOfSetOfTypedItems<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The field is passed rather than the property, so a list never read or parsed reaches
            // the writer as null instead of empty.
            ifcFile.RepresentSetOfSetOf(_ColourList, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

    }
}
