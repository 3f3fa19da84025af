/*
 * Holds a composite profile's list of referenced profiles and an optional label and exchanges them
 * with a STEP record. The profile set is read or written right after the base chain's attributes,
 * and the label after it.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCompositeProfileDef, ifc data type ENTITY. 
    /// </summary>
    public class IfcCompositeProfileDef : IfcProfileDef
    {
        protected List<IfcProfileDef> _Profiles = null;
        protected IfcLabel _Label;

        /// <summary>
        /// The getter never returns null; a missing list is created empty when first read.
        /// </summary>
        public List<IfcProfileDef> Profiles
        {
            get
            {
                if (_Profiles == null)
                {
                    _Profiles = new List<IfcProfileDef>();
                }
                return _Profiles;
            }

            set { _Profiles = value; }
        }

        public IfcLabel Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Replaces the list with the profile entities referenced at this position.
            _Profiles = ifcFile.GetSetOfReferenceItems<IfcProfileDef>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Label = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The field is written directly, so an untouched list reaches the writer as null;
            // profiles go before the label, as in parsing.
            ifcFile.RepresentSetOf(_Profiles, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Label, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
