using System.Collections.Generic;
namespace RalriRex.IfcEntities
{
    ///<summary>Abstract entity for which a number of <b>IfcObject</b>s can given additional structured information.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="RelatedObjects"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelationship</b>
    /// </remarks>
    public abstract class IfcRelAssociates : IfcRelationship
    {
        /// <summary>
        /// list that holds the set of related objects, i.e. the set of objects that are associated with additional
        /// information.
        /// </summary>
        protected List<IfcDefinitionSelect> _RelatedObjects;

        #region Properties

        /// <summary>
        /// list that holds the set of related objects, i.e. the set of objects that are associated with additional
        /// information.
        /// </summary>
        public List<IfcDefinitionSelect> RelatedObjects
        {
            // The getter never returns null: it creates an empty list on first access, so callers
            // can add items without a null check.
            get
            {
                if (_RelatedObjects == null)
                {
                    _RelatedObjects = new List<IfcDefinitionSelect>();
                }
                return _RelatedObjects;
            }
            set => _RelatedObjects = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// Abstract base for the association relationships. It reads attribute 5 after the four
        /// attributes of IfcRoot, and every subclass reads its own attributes after this one.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // This assignment replaces any list created earlier by the getter with the set read
            // from the file.
            _RelatedObjects = ifcFile.GetSetOfSelectItems<IfcDefinitionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The set is written from the field and not from the property, so the getter does not
        /// create an empty list during output.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // RelatedObjects has position 5. Subclasses write their relating attribute after it,
            // at position 6 or later.
            ifcFile.RepresentSetOf(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion
    }
}
