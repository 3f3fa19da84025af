using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTrapeziumProfileDef
    /// </summary>
    /// IFC4 Entity
    public class IfcTrapeziumProfileDef : IfcParameterizedProfileDef
    {
        /// <summary>
        /// Bottom flange plate width
        /// </summary>
        /// IFC4 Attribute item1: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _BottomXDim = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// Top flange plate width
        /// </summary>
        /// IFC4 Attribute item2: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _TopXDim = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// Height
        /// </summary>
        /// IFC4 Attribute item3: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _YDim = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// Top flange offset
        /// </summary>
        /// IFC4 Attribute item4: IfcLengthMeasure (L)
        protected IfcLengthMeasure _TopXOffset = (IfcLengthMeasure)0;

        /// <summary>
        /// Property BottomXDim of Class IfcTrapeziumProfileDef.  Bottom flange plate width
        /// </summary>
        /// IFC4 Attribute item1: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure BottomXDim
        {
            get { return _BottomXDim; }
            set { _BottomXDim = value; }
        }

        /// <summary>
        /// Property TopXDim of Class IfcTrapeziumProfileDef.  Top flange plate width
        /// </summary>
        /// IFC4 Attribute item2: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure TopXDim
        {
            get { return _TopXDim; }
            set { _TopXDim = value; }
        }

        /// <summary>
        /// Property YDim of Class IfcTrapeziumProfileDef.  Height
        /// </summary>
        /// IFC4 Attribute item3: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure YDim
        {
            get { return _YDim; }
            set { _YDim = value; }
        }

        /// <summary>
        /// Property TopXOffset of Class IfcTrapeziumProfileDef.  Top flange offset
        /// </summary>
        /// IFC4 Attribute item4: IfcLengthMeasure (L)
        public IfcLengthMeasure TopXOffset
        {
            get { return _TopXOffset; }
            set { _TopXOffset = value; }
        }

	    /// <summary>
	    /// Resets the attribute counter to 1 before the base class reads its own attributes, so the
	    /// four trapezium dimensions are read from the positions that follow the inherited ones.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The read order must match the write order in GenerateStepRepresentation: BottomXDim,
		    // TopXDim, YDim, TopXOffset. Swapping two lines would silently exchange the values.
		    _BottomXDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _TopXDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _YDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    // TopXOffset is a plain length measure and may be zero or negative, unlike the three
		    // positive dimensions above it.
		    _TopXOffset = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The counter is not reset here and is expected to be advanced by the base call, so the
        /// four values are appended after the inherited attributes in the same order that the
        /// parser reads them.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_BottomXDim, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_TopXDim, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_YDim, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_TopXOffset, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
