/*
 * Represents a monetary unit with a single currency label, converted to and from its STEP record;
 * because it derives directly from the base object, the currency is attribute 1.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMonetaryUnit : RalriRexBaseObject
    {
        #region Attributes

        protected IfcLabel _Currency;
        public IfcLabel Currency {
            get
            {
                return _Currency;
            }
            set {
                _Currency = value;
            }
        }
        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // There is no base call here, so this class starts the chain and the currency read
            // uses position 1.
            _AttributeNo = 1;
            _Currency = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_Currency, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMonetaryUnit() {

        }
        #endregion
    }
}
