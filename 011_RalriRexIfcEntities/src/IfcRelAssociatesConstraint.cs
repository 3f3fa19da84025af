namespace RalriRex.IfcEntities
{
    /// <summary>Defines a relationship between an object, and a constraint with which the object is associated.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssociates.RelatedObjects"/>;
    /// [6] <see cref="Intent"/>;
    /// [7] <see cref="RelatingConstraint"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssociates</b>
    /// </remarks>
    public class IfcRelAssociatesConstraint : IfcRelAssociates
    {
        /// <summary>
        /// This attribute establishes the intent of the Relationship set between Constraint and the set of Related Objects. If
        /// this attribute is omitted, then the association is denoted as a truth-like association. Otherwise, the meaning of
        /// the attribute's value should be formally agreed upon by the parties sharing the model information (often this means
        /// they share a Model View Definition which specifies the agreement). For example, the Intent attribute might take a
        /// value of “Pass/Fail” to indicate that the Constrained set of objects should be tested against the Constraint and
        /// will pass/fail the constraint defined for the object.
        /// </summary>
        protected IfcLabel _Intent;

        /// <summary>
        /// Reference to the constraint with which the objects are associated.
        /// </summary>
        protected IfcConstraint _RelatingConstraint;

        #region Properties

        /// <summary>
        /// This attribute establishes the intent of the Relationship set between Constraint and the set of Related Objects. If
        /// this attribute is omitted, then the association is denoted as a truth-like association. Otherwise, the meaning of
        /// the attribute's value should be formally agreed upon by the parties sharing the model information (often this means
        /// they share a Model View Definition which specifies the agreement). For example, the Intent attribute might take a
        /// value of “Pass/Fail” to indicate that the Constrained set of objects should be tested against the Constraint and
        /// will pass/fail the constraint defined for the object.
        /// </summary>
        public IfcLabel Intent
        {
            get => _Intent;
            set => _Intent = value;
        }

        /// <summary>
        /// Reference to the constraint with which the objects are associated.
        /// </summary>
        public IfcConstraint RelatingConstraint
        {
            get => _RelatingConstraint;
            set => _RelatingConstraint = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call must read attributes 1 to 5 first. Intent is then read at position 6 and
        /// RelatingConstraint at position 7, as listed in the remarks.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // Intent is optional and is read as a typed label. Under the rule stated in the field
            // comment, an omitted value means a truth-like association.
            _Intent = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The constraint is read as a reference to an IfcConstraint entity.
            _RelatingConstraint = ifcFile.GetReferenceItem<IfcConstraint>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Intent must be written before RelatingConstraint. Reversing the two lines would swap
        /// their positions and break the round trip with the parser.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Intent, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatingConstraint, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
