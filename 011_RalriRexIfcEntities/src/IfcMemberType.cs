/*
 * Represents a member type whose own attribute is a non-nullable predefined kind, defaulting to
 * NOTDEFINED, read and written after the inherited type attributes.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMemberType : IfcBuildingElementType
    {
        #region Attributes

        protected IfcMemberTypeEnum _PredefinedType = IfcMemberTypeEnum.NOTDEFINED;
        public IfcMemberTypeEnum PredefinedType {
            get
            {
                return _PredefinedType;
            }
            set {
                _PredefinedType = value;
            }
        }
        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Restart at 1 so the base reads its attributes first and leaves the counter on the
            // kind's position.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcMemberTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMemberTypeEnum.BRACE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written at the same position the parse reads from, after the base output.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMemberType() {

        }
        #endregion
    }
}
