/*
 * Describes a section by a section type and a start and end profile, stored as the three STEP
 * attributes after the predefined-properties base. The enum is read by value, while both profiles
 * are references to other profile entities. Generation writes all three in the same order.
 */
namespace RalriRex.IfcEntities
{
    public class IfcSectionProperties : IfcPreDefinedProperties
    {
        #region Fields

        protected IfcSectionTypeEnum _SectionType;
        protected IfcProfileDef _StartProfile;
        protected IfcProfileDef _EndProfile;

        #endregion

        #region Properties
        public IfcSectionTypeEnum SectionType { get => _SectionType; set => _SectionType = value; }
        public IfcProfileDef StartProfile { get => _StartProfile; set => _StartProfile = value; }
        public IfcProfileDef EndProfile { get => _EndProfile; set => _EndProfile = value; }


        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Read before the profiles because it holds the first own position. StartProfile and
            // EndProfile then take the next two, each through the reference reader.
            _SectionType = (IfcSectionTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSectionTypeEnum.UNIFORM);
            _StartProfile = ifcFile.GetReferenceItem<IfcProfileDef>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EndProfile = ifcFile.GetReferenceItem<IfcProfileDef>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_SectionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_StartProfile, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EndProfile, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
        #endregion Methods
    }

}
