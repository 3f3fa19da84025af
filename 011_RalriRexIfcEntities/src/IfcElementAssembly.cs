/*
 * Adds two optional enums, the assembly place and the predefined type, to an element and exchanges
 * them with the STEP record. Both methods handle them in the same order, AssemblyPlace first,
 * after the attributes from IfcElement, which end with Tag.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElementAssembly : IfcElement
    {
        #region Attributes

        public IfcAssemblyPlaceEnum? AssemblyPlace
        {
            get { return _AssemblyPlace; }
            set { _AssemblyPlace = value; }
        }
        public IfcElementAssemblyTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// Both null until parsed or set.
        /// </summary>
        protected IfcAssemblyPlaceEnum? _AssemblyPlace;
        protected IfcElementAssemblyTypeEnum? _PredefinedType;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read first, so it takes the position right after Tag; swapping these two lines would
            // read each value from the other's slot.
            _AssemblyPlace = (IfcAssemblyPlaceEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAssemblyPlaceEnum.SITE);
            _PredefinedType = (IfcElementAssemblyTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElementAssemblyTypeEnum.ACCESSORY_ASSEMBLY);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_AssemblyPlace, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
