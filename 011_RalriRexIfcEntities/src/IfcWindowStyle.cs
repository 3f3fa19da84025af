/*
 * Stores a window style's construction type and operation type plus two boolean flags, and reads
 * and writes them after the attributes inherited from IfcTypeProduct. Both directions go through
 * the ifcFile helpers in the same order, with each call taking the next position from the shared
 * _AttributeNo counter. The two methods must therefore be changed together whenever an attribute
 * is added or moved.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWindowStyle : IfcTypeProduct
    {

        protected IfcWindowStyleConstructionEnum _ConstructionType = IfcWindowStyleConstructionEnum.NOTDEFINED;
        public IfcWindowStyleConstructionEnum ConstructionType
        {
            get { return _ConstructionType; }
            set { _ConstructionType = value; }
        }

        protected IfcWindowStyleOperationEnum _OperationType = IfcWindowStyleOperationEnum.NOTDEFINED;
        public IfcWindowStyleOperationEnum OperationType
        {
            get { return _OperationType; }
            set { _OperationType = value; }
        }

        /// <summary>
        /// Both flags start as false until parsing overwrites them with the values read from the
        /// entity text.
        /// </summary>
        protected IfcBoolean _ParameterTakesPrecedence = false;
        public IfcBoolean ParameterTakesPrecedence
        {
            get { return _ParameterTakesPrecedence; }
            set { _ParameterTakesPrecedence = value; }
        }

        protected IfcBoolean _Sizeable = false;
        public IfcBoolean Sizeable
        {
            get { return _Sizeable; }
            set { _Sizeable = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The base call must come first: it consumes the inherited attribute positions, which
            // leaves the counter at the first position owned by this class.
            base.ParceStepRepresentation(ifcFile);
            _ConstructionType = (IfcWindowStyleConstructionEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowStyleConstructionEnum.ALUMINIUM);
            _OperationType = (IfcWindowStyleOperationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowStyleOperationEnum.SINGLE_PANEL);
            _ParameterTakesPrecedence = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Sizeable = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // There is no reset before writing, so these four attributes follow directly after
            // whatever positions the base writer used.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ConstructionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_OperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ParameterTakesPrecedence, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Sizeable, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
