/*
 * Abstract base for scheduling time entities, holding a name, a data origin and a user-defined
 * data origin as STEP attributes 1 to 3. It derives directly from RalriRexBaseObject and calls no
 * base parse or generate. It therefore starts the counter itself and leaves it at 4 for any
 * subclass attributes.
 */
namespace RalriRex.IfcEntities
{
    public abstract class IfcSchedulingTime : RalriRexBaseObject
    {
        #region Fields
        protected IfcLabel _Name;
        protected IfcDataOriginEnum? _DataOrigin;
        protected IfcLabel _UserDefinedDataOrigin;
        #endregion

        #region Properties

        public IfcLabel Name { get => _Name; set => _Name = value; }

        public IfcDataOriginEnum? DataOrigin { get => _DataOrigin; set => _DataOrigin = value; }

        public IfcLabel UserDefinedDataOrigin { get => _UserDefinedDataOrigin; set => _UserDefinedDataOrigin = value; }

        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);

            // DataOrigin is optional and read as a nullable enum, so a null result keeps it null.
            // UserDefinedDataOrigin still follows it at position 3.
            _DataOrigin = (IfcDataOriginEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDataOriginEnum.MEASURED);

            _UserDefinedDataOrigin = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

            ifcFile.RepresentAttribute(_DataOrigin, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

            ifcFile.RepresentAttribute(_UserDefinedDataOrigin, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion Methods
    }
}
