/*
 * Represents an occupant actor with an optional predefined kind, read and written at the position
 * following all attributes inherited from the actor base.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcOccupant : IfcActor
    {
        #region Attributes

        protected IfcOccupantTypeEnum? _PredefinedType;
        public IfcOccupantTypeEnum? PredefinedType {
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
            // Reset to 1 so the base reads first and leaves the counter on the kind's position.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcOccupantTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcOccupantTypeEnum.ASSIGNEE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Appended after the base output, mirroring the parse order.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcOccupant() {

        }
        #endregion
    }
}
