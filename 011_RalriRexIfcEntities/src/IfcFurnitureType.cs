using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Maps a furniture type to its STEP record. After the furnishing type attributes come two
    /// enums in a fixed order: a required assembly place, then an optional furniture type. Both
    /// methods handle them in that order, so a parse followed by a write keeps each value at its
    /// position.
    /// </summary>
    public class IfcFurnitureType : IfcFurnishingElementType
    {
        #region Attributes
        //STEP File Data
        protected IfcAssemblyPlaceEnum _AssemblyPlace = IfcAssemblyPlaceEnum.NOTDEFINED;
        public IfcAssemblyPlaceEnum AssemblyPlace { get => _AssemblyPlace; set => _AssemblyPlace = value; }

        //STEP File Data
        protected IfcFurnitureTypeEnum? _PredefinedType;
        public IfcFurnitureTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Required read comes first, so the assembly place sits at the position right after
            // the inherited attributes and the predefined type at the one after that.
            _AssemblyPlace = (IfcAssemblyPlaceEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAssemblyPlaceEnum.SITE);
            _PredefinedType = (IfcFurnitureTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcFurnitureTypeEnum.CHAIR);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The write order must match the parse order above; swapping these two lines would
            // exchange the two values in the output record.
            ifcFile.RepresentAttribute(_AssemblyPlace, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
