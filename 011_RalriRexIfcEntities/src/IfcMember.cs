/*
 * Defines a structural member occurrence with an optional predefined kind, and a standard-case
 * subclass that adds no attributes of its own. Both follow the chained parse pattern: reset the
 * shared counter, let the base read first, then read any own attributes at the following
 * positions.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMember : IfcBuildingElement
    {
        #region Attributes

        protected IfcMemberTypeEnum? _PredefinedType;
        public IfcMemberTypeEnum? PredefinedType {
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
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read at the position after all inherited attributes; the nullable cast lets the kind
            // stay unset.
            _PredefinedType = (IfcMemberTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMemberTypeEnum.BRACE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMember() {

        }
        #endregion
    }
    /// <summary>
    /// Adds no attributes, so its record layout is exactly the member's, and both overrides only
    /// delegate to the base.
    /// </summary>
    public class IfcMemberStandardCase : IfcMember
    {
        #region Attributes

        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
        #region Constructors
        public IfcMemberStandardCase() {

        }
        #endregion
    }
}
