/*
 * Holds a fastener occurrence's nominal diameter, nominal length and optional kind, and moves them
 * to and from its STEP record. Parsing uses the shared counter to let the base class read its
 * attributes first, then reads these three at the positions that follow. Generation writes them in
 * that same order after the base output.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMechanicalFastener : IfcElementComponent
    {
        #region Attributes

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

        protected IfcMechanicalFastenerTypeEnum? _PredefinedType;
        public IfcMechanicalFastenerTypeEnum? PredefinedType {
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
            // Resetting to 1 before the base call lets the inherited reads advance the counter, so
            // the first read below lands just past them.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _NominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _NominalLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The cast is to the nullable enum, matching the field, so an occurrence may leave its
            // kind unset; the type class uses a non-nullable field instead.
            _PredefinedType = (IfcMechanicalFastenerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcMechanicalFastenerTypeEnum.ANCHORBOLT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Same order as the reads above; swapping two of these lines would shift values into
            // each other's positions.
            ifcFile.RepresentAttribute(_NominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_NominalLength, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMechanicalFastener() {

        }
        #endregion
    }
}
