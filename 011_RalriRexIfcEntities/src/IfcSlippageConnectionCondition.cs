/*
 * Models a structural connection condition given by slippage lengths along X, Y and Z. The three
 * values are read after the inherited attributes and written back in the same axis order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSlippageConnectionCondition : IfcStructuralConnectionCondition
    {
        #region Attributes

        /// <summary>
        /// Each axis has its own length measure field; the three are independent of one another.
        /// </summary>
        protected IfcLengthMeasure _SlippageX;

        public IfcLengthMeasure SlippageX
        {
            get { return _SlippageX; }
            set { _SlippageX = value; }
        }

        protected IfcLengthMeasure _SlippageY;

        public IfcLengthMeasure SlippageY
        {
            get { return _SlippageY; }
            set { _SlippageY = value; }
        }

        protected IfcLengthMeasure _SlippageZ;

        public IfcLengthMeasure SlippageZ
        {
            get { return _SlippageZ; }
            set { _SlippageZ = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The inherited attributes come first, and the counter then points at the SlippageX
            // position.
            base.ParceStepRepresentation(ifcFile);

            // X, Y and Z take three consecutive positions; swapping these lines would swap the
            // axes on import.
            _SlippageX = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SlippageY = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SlippageZ = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Written in the same X, Y, Z sequence so a parsed record keeps each value in its own
            // position on output.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_SlippageX, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SlippageY, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SlippageZ, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
