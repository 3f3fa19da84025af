/*
 * Adds two semi-axis lengths to a parameterized profile and exchanges them with the STEP record
 * after the attributes of IfcParameterizedProfileDef.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcEllipseProfileDef : IfcParameterizedProfileDef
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
        /// Start at 0, converted to IfcPositiveLengthMeasure, and stay 0 until parsed or set.
        /// </summary>
        protected IfcPositiveLengthMeasure _SemiAxis1 = 0;
        protected IfcPositiveLengthMeasure _SemiAxis2 = 0;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // With the counter starting at 1, if the ancestors read three attributes, _AttributeNo
            // is 4 here, so SemiAxis1 comes from position 4 and SemiAxis2 from position 5.
            _SemiAxis1 = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SemiAxis2 = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in the same order as parsed, so a parse and a generate place each axis at
            // the same position.
            ifcFile.RepresentAttribute(_SemiAxis1, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SemiAxis2, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
