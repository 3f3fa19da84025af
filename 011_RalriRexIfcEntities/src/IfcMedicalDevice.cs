/*
 * Represents a medical device occurrence whose only own attribute is an optional predefined kind,
 * read and written after all attributes of its flow-terminal base.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMedicalDevice : IfcFlowTerminal
    {
        #region Attributes

        protected IfcMedicalDeviceTypeEnum? _PredefinedType;
        public IfcMedicalDeviceTypeEnum? PredefinedType {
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
            // Reset so the base reads start at attribute 1 and this class's read follows them.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcMedicalDeviceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMedicalDeviceTypeEnum.AIRSTATION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Appended after the base attributes, at the same position the parse reads from.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMedicalDevice() {

        }
        #endregion
    }
}
