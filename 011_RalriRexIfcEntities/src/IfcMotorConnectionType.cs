/*
 * Represents a motor connection type whose only own attribute is a non-nullable predefined kind,
 * defaulting to NOTDEFINED and appended after the inherited type attributes.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMotorConnectionType : IfcEnergyConversionDeviceType
    {
        #region Attributes

        protected IfcMotorConnectionTypeEnum _PredefinedType = IfcMotorConnectionTypeEnum.NOTDEFINED;
        public IfcMotorConnectionTypeEnum PredefinedType {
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
            // The counter restarts at 1; the base call advances it past the inherited attributes.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The non-nullable reader suits a field with no null state; the cast restores the enum
            // type.
            _PredefinedType = (IfcMotorConnectionTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMotorConnectionTypeEnum.BELTDRIVE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Same position the parse reads from.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMotorConnectionType() {

        }
        #endregion
    }
}
