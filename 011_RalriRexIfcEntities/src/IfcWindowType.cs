/*
 * Holds a window type's predefined kind, its partitioning kind, a precedence flag and a
 * partitioning label, and converts them to and from STEP entity text after the attributes of
 * IfcBuildingElementType. Reading and writing walk the same four attributes in the same order
 * through the shared _AttributeNo counter, so the positions read back match the positions written.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWindowType : IfcBuildingElementType
    {

        protected IfcWindowTypeEnum _PredefinedType = IfcWindowTypeEnum.NOTDEFINED;
        public IfcWindowTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        protected IfcWindowTypePartitioningEnum _PartitioningType = IfcWindowTypePartitioningEnum.NOTDEFINED;
        public IfcWindowTypePartitioningEnum PartitioningType
        {
            get { return _PartitioningType; }
            set { _PartitioningType = value; }
        }

        /// <summary>
        /// Unlike the two enum fields above, the flag and the label have no initializer, so they
        /// keep their type's default until they are set or parsed.
        /// </summary>
        protected IfcBoolean _ParameterTakesPrecedence;
        public IfcBoolean ParameterTakesPrecedence
        {
            get { return _ParameterTakesPrecedence; }
            set { _ParameterTakesPrecedence = value; }
        }

        protected IfcLabel _UserDefinedPartitioningType;
        public IfcLabel UserDefinedPartitioningType
        {
            get { return _UserDefinedPartitioningType; }
            set { _UserDefinedPartitioningType = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Each enum read passes an enum member along with the position, and the result is cast
            // back to the specific enum type. The two typed reads that follow take the next two
            // positions.
            _PredefinedType = (IfcWindowTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowTypeEnum.WINDOW);
            _PartitioningType = (IfcWindowTypePartitioningEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowTypePartitioningEnum.SINGLE_PANEL);
            _ParameterTakesPrecedence = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _UserDefinedPartitioningType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The base attributes are written first, so these four land after them in the order
            // shown.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PartitioningType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ParameterTakesPrecedence, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedPartitioningType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
