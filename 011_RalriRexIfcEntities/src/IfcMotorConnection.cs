/*
 * Represents a motor connection occurrence with an optional predefined kind, stored after all
 * attributes inherited from the energy conversion device base.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMotorConnection : IfcEnergyConversionDevice
    {
        #region Attributes

        protected IfcMotorConnectionTypeEnum? _PredefinedType;
        public IfcMotorConnectionTypeEnum? PredefinedType {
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
            // Reset to 1 so the base reads start at the beginning and leave the counter on this
            // class's position.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable cast matches the field, allowing the kind to stay unset.
            _PredefinedType = (IfcMotorConnectionTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMotorConnectionTypeEnum.BELTDRIVE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the base output, mirroring the parse.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMotorConnection() {

        }
        #endregion
    }
}
