/*
 * Groups a list of presentation style selections into one record whose only attribute, at position
 * 1, is that list.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPresentationStyleAssignment : RalriRexBaseObject
    {
        protected List<IfcPresentationStyleSelect> _Styles;
        /// <summary>
        /// Created empty on first read; parsing replaces it with the list from GetSetOfSelectItems,
        /// and generation writes the field directly.
        /// </summary>
        public List<IfcPresentationStyleSelect> Styles { get { if (_Styles == null) _Styles = new List<IfcPresentationStyleSelect>(); return _Styles; } set { _Styles = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default

            _Styles = ifcFile.GetSetOfSelectItems<IfcPresentationStyleSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentSetOf<IfcPresentationStyleSelect>(_Styles, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
