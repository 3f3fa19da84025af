/*
 * Base for entities that carry a global id, owner history, name and description, read and written
 * as the first four STEP attributes. Derived entities call these methods before handling their own
 * attributes, so their fields follow from position 5 onward. The attribute counter lives on the
 * object, which lets each class level continue where the previous one stopped.
 */
namespace RalriRex.IfcEntities
{
    public abstract class IfcRoot : RalriRexBaseObject
    {
        #region Fields
        protected IfcGloballyUniqueId _GlobalId;
        protected IfcOwnerHistory _OwnerHistory;
        protected IfcLabel _Name;
        protected IfcText _Description;
        #endregion

        #region Properties

        public IfcGloballyUniqueId GlobalId { get => _GlobalId; set => _GlobalId = value; }

        public IfcOwnerHistory OwnerHistory { get => _OwnerHistory; set => _OwnerHistory = value; }

        public IfcLabel Name { get => _Name; set => _Name = value; }

        public IfcText Description { get => _Description; set => _Description = value; }


        #endregion Properties

        #region Methods

        /// <summary>
        /// Always needed, must be called before "Off springs" Parcing
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Resets the counter whatever a subclass set, so GlobalId is attribute 1, OwnerHistory
            // 2, Name 3 and Description 4. A subclass with one extra attribute then reads it at 5.
            _AttributeNo = 1;
            _GlobalId = ifcFile.GetTypedItem<IfcGloballyUniqueId>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // OwnerHistory is a reference to another entity, so it uses the reference reader
            // instead of the typed-value reader used for the other three.
            _OwnerHistory = ifcFile.GetReferenceItem<IfcOwnerHistory>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Always needed, must be called before "Off springs" generation
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Generation does not reset the counter, so the positions written here depend on
            // _AttributeNo being at 1 when the call begins.
            ifcFile.RepresentAttribute(_GlobalId, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_OwnerHistory, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion Methods
    }
}
