/*
 * Gives an element assembly type its required predefined type and exchanges it with the STEP
 * record after the attributes of IfcElementType, which end with ElementType.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElementAssemblyType : IfcElementType
    {
        #region Attributes

        public IfcElementAssemblyTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// NOTDEFINED until parsed or set.
        /// </summary>
        protected IfcElementAssemblyTypeEnum _PredefinedType = IfcElementAssemblyTypeEnum.NOTDEFINED;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The untyped result is cast to the enum; the ACCESSORY_ASSEMBLY member goes to the
            // call alongside the position.
            _PredefinedType = (IfcElementAssemblyTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElementAssemblyTypeEnum.ACCESSORY_ASSEMBLY);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
