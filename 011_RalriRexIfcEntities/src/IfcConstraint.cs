using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     Constraints represent a limitation to be observed at all times (hard or soft). It is defined as a class from which
    ///     specific constraint classes are derived. Such constraints are often associated with handling the production of
    ///     elements, e.g.for elements that are too long for transporting or for elements with too much weight for hoisting.
    ///     <p>
    ///         Optionally the constraint specification can be associated with documentation or external information as defined
    ///         in an external referencing system or standard, using the IfcDocumentInformation or IfcExternalReference entities.
    ///     </p>
    /// </summary>
    public abstract class IfcConstraint : RalriRexBaseObject
    {
        // optional
        // IfcLabel
        protected IfcLabel _Name;
        /// <summary>
        ///     The word or group of words by which the constraint is known. This Name may be the Name of an instance of a
        ///     IfcPropertyReferenceValue.Name
        ///     that may also carry further name related information using the IfcMetric supertype. When used to specify an element
        ///     requirement, the Name corresponds to Property.Name.
        /// </summary>
        public IfcLabel Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        // optional
        // IfcText
        protected IfcText _Description;
        /// <summary>
        ///     A description that defines the constraint in further detail. This Description may be the Description of an instance
        ///     of a IfcPropertyReferenceValue.Description used to specify a property reference value within a resource definition.
        /// </summary>
        public IfcText Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        // required
        // IfcConstraintEnum
        protected IfcConstraintEnum _ConstraintGrade = IfcConstraintEnum.NOTDEFINED;
        /// <summary>
        ///     The type of the constraint; whether it is imposed through a hard limit or whether it is a soft target, or of any
        ///     other type (USERDEFINED or NOTDEFINED as given in the IfcConstraintEnum).
        ///     <p>
        ///         The constraint grade is used to distinguish hard from soft constraints, as well as listing a set of commonly
        ///         occurring constraints from which further type is derived using
        ///         the IfcConstraint.UserDefinedGrade, such as
        ///         consider
        ///         to
        ///         be
        ///         advisory:CONSIDER
        ///         correct:CORRECT
        ///         ignore:IGNORE
        ///         override:OVERRIDE
        ///         return:RETURN
        ///         withdraw:WITHDRAW
        ///     </p>
        /// </summary>
        public IfcConstraintEnum ConstraintGrade
        {
            get { return _ConstraintGrade; }
            set { _ConstraintGrade = value; }
        }

        // optional
        // IfcLabel
        protected IfcLabel _ConstraintSource;
        /// <summary>
        ///     The designation of the constraint information source, typically a standard, from which the constraint is drawn.
        /// </summary>
        public IfcLabel ConstraintSource
        {
            get { return _ConstraintSource; }
            set { _ConstraintSource = value; }
        }

        // optional
        // IfcActorSelect
        protected IfcActorSelect _CreatingActor;
        /// <summary>
        ///     The stakeholder that defines or has provided the constraint information, e.g. the authoring organization.
        /// </summary>
        public IfcActorSelect CreatingActor
        {
            get { return _CreatingActor; }
            set { _CreatingActor = value; }
        }

        // optional
        // IfcDateTime
        protected IfcDateTime _CreationTime;
        /// <summary>
        ///     The date and time at which the constraint has been defined.
        /// </summary>
        public IfcDateTime CreationTime
        {
            get { return _CreationTime; }
            set { _CreationTime = value; }
        }

        // optional
        // IfcLabel
        protected IfcLabel _UserDefinedGrade;
        /// <summary>
        ///     A further qualification of the type of constraint to be applied, i.e. whether to respect the constraint, or to
        ///     ignore, to correct, to consider, to withdraw, to return or to override the information.
        /// </summary>
        public IfcLabel UserDefinedGrade
        {
            get { return _UserDefinedGrade; }
            set { _UserDefinedGrade = value; }
        }

        // optional
        protected List<IfcExternalReferenceRelationship> _HasExternalReferences;

        /// <summary>
        ///     Reference to external documents used to provide constraint information.
        /// </summary>
        public List<IfcExternalReferenceRelationship> HasExternalReferences
        {
            // Built on first access. During an import it is collected from the relationships in
            // the file that point at this constraint. Otherwise it starts empty. After that the
            // cached list is returned, even if the import state changes later.
            get
            {
                if (_HasExternalReferences == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasExternalReferences = RalriRexRoot.ImportStepFile
                            .GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
                    }
                    else
                    {
                        _HasExternalReferences = new List<IfcExternalReferenceRelationship>();
                    }
                }
                return _HasExternalReferences;
            }
            set { _HasExternalReferences = value; }
        }

        // optional
        protected List<IfcResourceConstraintRelationship> _PropertiesForConstraint;

        /// <summary>
        ///     Constraint definitions that share the same constraint.
        /// </summary>
        public List<IfcResourceConstraintRelationship> PropertiesForConstraint
        {
            // Lazily built in the same way. The inverse set is looked up by the relationship
            // attribute that names this constraint as the relating one.
            get
            {
                if (_PropertiesForConstraint == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _PropertiesForConstraint = RalriRexRoot.ImportStepFile
                            .GenerateInverseAttributeSet<IfcResourceConstraintRelationship>(this, "RelatingConstraint");
                    }
                    else
                    {
                        _PropertiesForConstraint = new List<IfcResourceConstraintRelationship>();
                    }
                }
                return _PropertiesForConstraint;
            }
            set { _PropertiesForConstraint = value; }
        }

        /// <summary>
        /// The counter is reset to 1 because this class reads the first attribute of the entity.
        /// Subclasses that call this method continue counting after the seventh attribute.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The result is cast to the constraint enum. The value passed as the last argument
            // belongs to that same enum.
            _ConstraintGrade = (IfcConstraintEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConstraintEnum.HARD);
            _ConstraintSource = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _CreatingActor = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _CreationTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _UserDefinedGrade = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the same seven attributes in the order they are parsed. The inverse lists are not
        /// written, because they are rebuilt from the relationships.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConstraintGrade, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConstraintSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_CreatingActor, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_CreationTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedGrade, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
