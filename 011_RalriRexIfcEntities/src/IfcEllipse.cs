/*
 * Adds two semi-axis lengths to a conic and exchanges them with the STEP record after the
 * attributes of IfcConic, SemiAxis1 first.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcEllipse : IfcConic
    {
        #region Attributes

        public IfcPositiveLengthMeasure SemiAxis1
        {
            get { return _SemiAxis1; }
            set { _SemiAxis1 = value; }
        }
        public IfcPositiveLengthMeasure SemiAxis2
        {
            get { return _SemiAxis2; }
            set { _SemiAxis2 = value; }
        }

        /// <summary>
        /// Both start at 0, which converts to IfcPositiveLengthMeasure; an ellipse built in code
        /// keeps 0 until the axes are set.
        /// </summary>
        protected IfcPositiveLengthMeasure _SemiAxis1 = 0;
        protected IfcPositiveLengthMeasure _SemiAxis2 = 0;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The read order fixes which value lands in which axis: if the record holds 2.0 then
            // 1.0 after the inherited attributes, SemiAxis1 gets 2.0 and SemiAxis2 gets 1.0.
            _SemiAxis1 = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SemiAxis2 = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_SemiAxis1, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SemiAxis2, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
