/*
 * Abstract unit base holding a reference to dimensional exponents and a unit kind. It makes no
 * base conversion call, so these occupy positions 1 and 2 of the record.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcNamedUnit : RalriRexBaseObject
    {
        #region Attributes

        protected IfcDimensionalExponents _Dimensions;
        public IfcDimensionalExponents Dimensions {
            get
            {
                return _Dimensions;
            }
            set {
                _Dimensions = value;
            }
        }

        /// <summary>
        /// USERDEFINED is the kind an object built in code keeps until a parse or setter replaces
        /// it.
        /// </summary>
        protected IfcUnitEnum _UnitType = IfcUnitEnum.USERDEFINED;
        public IfcUnitEnum UnitType {
            get
            {
                return _UnitType;
            }
            set {
                _UnitType = value;
            }
        }
        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // Dimensions come as an entity reference and are read before the kind; swapping these
            // two reads would misplace both values.
            _Dimensions = ifcFile.GetReferenceItem<IfcDimensionalExponents>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _UnitType = (IfcUnitEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcUnitEnum.ABSORBEDDOSEUNIT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Writes mirror the parse order: dimensions, then kind.
            ifcFile.RepresentAttribute(_Dimensions, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_UnitType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        protected IfcNamedUnit() {

        }
        #endregion
    }
}
