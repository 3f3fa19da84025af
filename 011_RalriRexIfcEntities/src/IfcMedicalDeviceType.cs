/*
 * Represents a medical device type whose own attribute is a non-nullable predefined kind,
 * defaulting to NOTDEFINED, placed after the inherited type attributes in the STEP record.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMedicalDeviceType : IfcFlowTerminalType
    {
        #region Attributes

        protected IfcMedicalDeviceTypeEnum _PredefinedType = IfcMedicalDeviceTypeEnum.NOTDEFINED;
        public IfcMedicalDeviceTypeEnum PredefinedType {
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
            // The counter restarts at 1; the base call moves it past the inherited attributes
            // before the kind is read.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Uses the non-nullable reader because the field has no null state; the cast restores
            // the enum type.
            _PredefinedType = (IfcMedicalDeviceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMedicalDeviceTypeEnum.AIRSTATION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMedicalDeviceType() {

        }
        #endregion
    }
}
