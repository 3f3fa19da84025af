/*
 * Holds the shared definition of a fastener type: a predefined kind plus nominal diameter and
 * length, with STEP reading and writing. Unlike the occurrence class, the kind comes first in
 * attribute order and is non-nullable. It defaults to NOTDEFINED until a parse or a setter
 * replaces it.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMechanicalFastenerType : IfcElementComponentType
    {
        #region Attributes

        protected IfcMechanicalFastenerTypeEnum _PredefinedType = IfcMechanicalFastenerTypeEnum.NOTDEFINED;
        public IfcMechanicalFastenerTypeEnum PredefinedType {
            get
            {
                return _PredefinedType;
            }
            set {
                _PredefinedType = value;
            }
        }

        protected IfcPositiveLengthMeasure _NominalDiameter;
        public IfcPositiveLengthMeasure NominalDiameter {
            get
            {
                return _NominalDiameter;
            }
            set {
                _NominalDiameter = value;
            }
        }

        protected IfcPositiveLengthMeasure _NominalLength;
        public IfcPositiveLengthMeasure NominalLength {
            get
            {
                return _NominalLength;
            }
            set {
                _NominalLength = value;
            }
        }
        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Numbering starts at 1; the base call consumes the inherited attributes and leaves
            // the counter on the first of this class's.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // This uses GetEnumItem rather than the nullable variant, since the field cannot hold
            // null; the result is cast back to the enum.
            _PredefinedType = (IfcMechanicalFastenerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMechanicalFastenerTypeEnum.ANCHORBOLT);
            _NominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _NominalLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Kind, diameter, length: this order must match the parse above, and it differs from
            // the occurrence class, where the kind is written last.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_NominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_NominalLength, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMechanicalFastenerType() {

        }
        #endregion
    }
}
