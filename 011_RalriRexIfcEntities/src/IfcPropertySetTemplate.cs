using RalriRex.StepFile;
using System;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: The IfcPropertySetTemplate provides the templates for definition of property sets.</para>
    /// <para>Property sets may be defined in IFC for various purposes, e.g.</para>
    /// <para>1. to hold design intent properties related to various IFC entities such as IfcBeam, IfcWall (aka. "Design intent property set"),</para>
    /// <para>2. to store analytical properties related to an element that is primarily required for stress/structural analysis in various structural software systems.</para>
    /// <para>Depending on the source application, certain properties may or may not be available in the application.</para>
    /// <para>Thus, property set templates delivers a a valid range of properties and their engineering rule/constraints for such.</para>
    /// </summary>
    /// <remarks>
    /// <para>Template types:</para>
    /// <para>P_SINGLEVALUE: This indicates that a single value attribute is defined for a certain IFC entity, and that the PSet definition template defines a simple property set with only one lone property template.</para>
    /// <para>This template may be used means either to check of define single values (add-on "solely an analytical role") to an element (e.g. the Nominal Length attribute of beam element) or to determine a conditional attribute value such as the PORTION of the IfcFace, where the default is the WHOLE being all of the face IfcClosedShell (within the VAROWIN teststructures).</para>
    /// <para>P_ENUMERATEDVALUE: This indicates that an enumerated value - finite number of property values with a ENUM data type (IfcPropertyEnumeratedValue) is required per property or an individual list of properties (e.g. Analytical Model for a Beam: CONTINUOUS, DISCRETE, STIFF).</para>
    /// <para>In this case the PSet template shall hold one or more property template with a list of (finite) enumeration values.</para>
    /// <para>P_LISTVALUE: This specifies an individual list of properties (IfcPropertyListValue)that shall be given as an ordered list of values, e.g.a point list of a curve.</para>
    /// <para>Usually this refers to the fact that no units are directly available or required, e.g. an List of parameters required to represent a function such as a B-Spline function of a curve.</para>
    /// <para>P_COMPLEX: This indicates that the property set to be defined will not be of a simple type, but rather a complex property.</para>
    /// <para>It therefore does not hold and property template directly, but rather one or more IfcComplexPropertyTemplates.</para>
    /// </remarks>
    /// <history>
    /// <para>IFC4: New IfcPropertySetTemplate (split from IfcPropertyTemplateDefinition with IfcComplexPropertyTemplate and IfcPropertyTemplate)</para>
    /// </history>
    public class IfcPropertySetTemplate : IfcPropertyTemplateDefinition
    {
        /// <summary>
        /// Null stands for an omitted optional attribute, which is kept apart from any enum value
        /// so that an absent value is written back as absent.
        /// </summary>
        protected
        Nullable<IfcPropertySetTemplateTypeEnum> _TemplateType;
        /// <summary>
        /// <para>DERIVED FROM: IfcPropertyTemplateDefinition.TemplateType</para>
        /// <para>Type of the property set, that allows to distinguish between the PSet usage for e.g. properties required by certain views (such as the IfcPropertySetType that is provided, or  properties that are part of the MVD definition file itself.</para>
        /// </summary>
        public Nullable<IfcPropertySetTemplateTypeEnum> TemplateType
        {
            // Plain field access with no default: a template built in code has no type until one
            // is set.
            get { return _TemplateType; }
            set { _TemplateType = value; }
        }
        protected IfcIdentifier _ApplicableEntity;
        /// <summary>
        /// <para>DERIVED FROM: IfcPropertyTemplateDefinition.ApplicableEntity</para>
        /// <para>Optional indication of the IFC entity (such as IfcDoor or IfcWallStandardCase) or complex entity (bounded by '/' signs, e.g. 'IfcWall/IfcWallStandardCase' or 'IfcWall/IFCWALLELEMENTEDCASE') to which the property set applies.</para>
        /// </summary>
        public IfcIdentifier ApplicableEntity
        {
            get { return _ApplicableEntity; }
            set { _ApplicableEntity = value; }
        }
        protected List<IfcPropertyTemplate>
                 _HasPropertyTemplates;
        /// <summary>
        /// <para>Property templates for this set of properties. There shall be at least one HasPropertyTemplate which needs to be provided for each property template.</para>
        /// </summary>
        public List<IfcPropertyTemplate>
                 HasPropertyTemplates
        {
            // An unset list is replaced by an empty one on first read, so this getter never
            // returns null.
            get
            {
                if (_HasPropertyTemplates == null)
                    _HasPropertyTemplates = new List<IfcPropertyTemplate>();
                return _HasPropertyTemplates;
            }

            set { _HasPropertyTemplates = value; }
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplateDefinition inverse attributes:</para>
        /// <para>Defines: defines the property sets (see IfcPropertySet).</para>
        /// </summary>
        protected List<IfcRelDefinesByTemplate> _Defines;
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplateDefinition inverse attributes:</para>
        /// <para>Defines: defines the property sets (see IfcPropertySet).</para>
        /// </summary>
        public List<IfcRelDefinesByTemplate> Defines
        {
            // Inverse of IfcRelDefinesByTemplate.RelatingTemplate, filled from the import on first
            // access and then cached.
            get
            {
                if (_Defines == null)
                {
                    // Outside an import, the relations made in code are not found automatically,
                    // and the list starts empty.
                    if (RalriRexRoot.ImportingStepFile)
                        _Defines = RalriRexRoot.ImportStepFile.
                                         GenerateInverseAttributeSet<IfcRelDefinesByTemplate>
                                                   (this, "RelatingTemplate");
                    else
                        _Defines = new List<IfcRelDefinesByTemplate>();
                }
                return _Defines;
            }
            set { _Defines = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter is reset before the base call. Each level of the hierarchy sets it to 1
            // again and then reads its own attributes in turn, so after the bases have run it
            // points at this class's first attribute.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The last argument goes to GetNullableEnumItem alongside the position. What it is
            // used for is set inside that method.
            _TemplateType = (IfcPropertySetTemplateTypeEnum?)
              ifcFile.GetNullableEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcPropertySetTemplateTypeEnum.PSET_TYPEDRIVENONLY);
            // Read in the same order as the fields are written below: TemplateType,
            // ApplicableEntity, then HasPropertyTemplates.
            _ApplicableEntity = ifcFile.GetTypedItem<IfcIdentifier>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            // HasPropertyTemplates has the same attribute name as IfcComplexPropertyTemplate's
            // list. IfcPropertyTemplate.PartOfPsetTemplate looks up that name to build its
            // inverse.
            _HasPropertyTemplates = ifcFile.GetSetOfReferenceItems<IfcPropertyTemplate>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Optional attributes go through RepresentAttribute with the same two flags used for
            // every optional field in these classes.
            ifcFile.RepresentAttribute(_TemplateType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ApplicableEntity,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Writes the field, not the property, so a list that was never read is passed on as
            // null rather than as an empty set.
            ifcFile.RepresentSetOf<IfcPropertyTemplate>(_HasPropertyTemplates,
                             _StepId, _AttributeNo++, ref _StepRepresentation);
        }


    }

}
