/*
 * Holds a complex property template's usage name, optional template kind and referenced child
 * templates, and exchanges them with a STEP record. The base chain goes first; then name, kind and
 * child set follow in a fixed order that reading and writing must share, since each step takes the
 * next value of the shared attribute counter.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcComplexPropertyTemplate, ifc data type ENTITY. 
    /// </summary>
    public class IfcComplexPropertyTemplate : IfcPropertyTemplate
    {
        protected IfcLabel _UsageName;
        /// <summary>
        /// Nullable, so an absent kind can be kept as null; it is null before parsing.
        /// </summary>
        protected IfcComplexPropertyTemplateTypeEnum? _TemplateType = null;
        protected List<IfcPropertyTemplate> _HasPropertyTemplates = null;

        public IfcLabel UsageName
        {
            get { return _UsageName; }
            set { _UsageName = value; }
        }

        public IfcComplexPropertyTemplateTypeEnum? TemplateType
        {
            get { return _TemplateType; }
            set { _TemplateType = value; }
        }

        /// <summary>
        /// The getter never returns null, creating an empty list when the field is missing.
        /// </summary>
        public List<IfcPropertyTemplate> HasPropertyTemplates
        {
            get
            {
                if (_HasPropertyTemplates == null)
                {
                    _HasPropertyTemplates = new List<IfcPropertyTemplate>();
                }
                return _HasPropertyTemplates;
            }

            set { _HasPropertyTemplates = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _UsageName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Read with the nullable getter, so the kind may come back as null.
            _TemplateType = (IfcComplexPropertyTemplateTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcComplexPropertyTemplateTypeEnum.P_COMPLEX);
            // Replaces the list with the referenced templates that the file object resolves for
            // this position.
            _HasPropertyTemplates = ifcFile.GetSetOfReferenceItems<IfcPropertyTemplate>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_UsageName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TemplateType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Writes the field, not the property, so a never-read list is handed over as null; the
            // order name, kind, set must match the reads above.
            ifcFile.RepresentSetOf(_HasPropertyTemplates, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

    }
}
