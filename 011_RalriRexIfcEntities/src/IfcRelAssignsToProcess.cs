namespace RalriRex.IfcEntities
{
    ///<summary>Defines a binary relationship between a process and other objects.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssigns.RelatedObjects"/>;
    /// [6] <see cref="IfcRelAssigns.RelatedObjectsType"/>;
    /// [7] <see cref="IfcRelAssignsToProcess.RelatingProcess"/>;
    /// [8] <see cref="IfcRelAssignsToProcess.QuantityInProcess"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssigns</b>
    /// </remarks>
    public class IfcRelAssignsToProcess : IfcRelAssigns
    {
        /// <summary>
        /// The process to which the related objects are assigned.
        /// </summary>
        protected IfcProcessSelect _RelatingProcess;

        /// <summary>
        /// Optional quantity of the related objects in the process.
        /// </summary>
        protected IfcMeasureWithUnit _QuantityInProcess;

        #region Properties

        /// <summary>
        /// The process to which the product, or resource is assigned.
        /// </summary>
        public IfcProcessSelect RelatingProcess
        {
            get => _RelatingProcess;
            set => _RelatingProcess = value;
        }

        /// <summary>
        /// Optional quantity of the related objects in the process.
        /// </summary>
        public IfcMeasureWithUnit QuantityInProcess
        {
            get => _QuantityInProcess;
            set => _QuantityInProcess = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// Reads the attributes that follow the four inherited ones. The base call must run first
        /// because it advances _AttributeNo past them, so RelatingProcess is read as attribute 7
        /// and QuantityInProcess as 8.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The process is a select type, so it is read as a select item rather than as a plain
            // entity reference.
            _RelatingProcess = ifcFile.GetSelectItem<IfcProcessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // QuantityInProcess is optional and is read as a reference to an IfcMeasureWithUnit
            // entity.
            _QuantityInProcess = ifcFile.GetReferenceItem<IfcMeasureWithUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the attributes in the same order they are read, so a written record parses back
        /// into the same fields. _AttributeNo is not reset here; it continues from the value the
        /// base writers leave.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // Writing order must match the reading order in ParceStepRepresentation. Swapping
            // these two lines would shift every later attribute by one position.
            ifcFile.RepresentAttribute(_RelatingProcess, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_QuantityInProcess, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
