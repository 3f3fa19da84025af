/*
 * Holds a colour map for a tessellated face set and moves it between this object and a STEP
 * record. Parsing reads four attributes in a fixed order after the base class has read its own,
 * and generation writes them back in that same order. Both directions share the _AttributeNo
 * counter and _StepRepresentation, so each read or write takes the next attribute position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcIndexedColourMap : IfcPresentationItem
    {
        //ATTRIBUTE VARIABLES
        public IfcTessellatedFaceSet MappedTo { get { return _MappedTo; } set { _MappedTo = value; } }
        protected IfcTessellatedFaceSet _MappedTo = null; //:IfcTessellatedFaceSet;

        public IfcNormalisedRatioMeasure Opacity { get { return _Opacity; } set { _Opacity = value; } }
        protected IfcNormalisedRatioMeasure _Opacity = null; //:IfcNormalisedRatioMeasure;

        public IfcColourRgbList Colours { get { return _Colours; } set { _Colours = value; } }
        protected IfcColourRgbList _Colours = null; //:IfcColourRgbList;

        //ColourIndex is SET Attribute
        public List<IfcPositiveInteger> ColourIndex { get { if (_ColourIndex == null) { _ColourIndex = new List<IfcPositiveInteger>(); } return _ColourIndex; } set { _ColourIndex = value; } }
        /// <summary>
        /// Backs ColourIndex, whose getter replaces a null with an empty list, so callers of the
        /// property never see null even when this field is null.
        /// </summary>
        protected List<IfcPositiveInteger> _ColourIndex = null; //:LIST [1:?] OF IfcPositiveInteger;

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Restarting at 1 before the base call lets the inherited attributes be counted first,
            // so MappedTo lands at the position right after them.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _MappedTo = ifcFile.GetReferenceItem<IfcTessellatedFaceSet>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Opacity = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Colours = ifcFile.GetReferenceItem<IfcColourRgbList>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // ColourIndex is the fourth attribute this class reads; moving any of these four reads
            // would shift every later position.
            _ColourIndex = ifcFile.GetSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_MappedTo, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Opacity, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Colours, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Written as a list rather than a single attribute, matching GetSetOfTypedItems on the
            // parse side.
            ifcFile.RepresentSetOf<IfcPositiveInteger>(_ColourIndex, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
