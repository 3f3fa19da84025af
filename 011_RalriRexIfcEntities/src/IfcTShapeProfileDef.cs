using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTShapeProfileDef
    /// </summary>
    /// IFC4 Entity
    public class IfcTShapeProfileDef : IfcParameterizedProfileDef
    {
        /// <summary>
        /// Height
        /// </summary>
        /// IFC4 Attribute item3: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _Depth = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// Flange width
        /// </summary>
        /// IFC4 Attribute item4: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _FlangeWidth = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// web plate width
        /// </summary>
        /// IFC4 Attribute item5: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _WebThickness = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// top flange plate width
        /// </summary>
        /// IFC4 Attribute item6: IfcPositiveLengthMeasure (L > 0)
        protected IfcPositiveLengthMeasure _FlangeThickness = (IfcPositiveLengthMeasure)0;
        /// <summary>
        /// fillet radius
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcNonNegativeLengthMeasure (NNL)
        protected IfcNonNegativeLengthMeasure _FilletRadius = null;
        /// <summary>
        /// flange edge radius
        /// </summary>
        /// IFC4 Attribute item8: OPTIONAL IfcNonNegativeLengthMeasure (NNL)
        protected IfcNonNegativeLengthMeasure _FlangeEdgeRadius = null;
        /// <summary>
        /// web edge radius
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcNonNegativeLengthMeasure (NNL)
        protected IfcNonNegativeLengthMeasure _WebEdgeRadius = null;
        /// <summary>
        /// web slope
        /// </summary>
        /// IFC4 Attribute item10: OPTIONAL IfcPlaneAngleMeasure (PAM)
        protected IfcPlaneAngleMeasure _WebSlope = null;
        /// <summary>
        /// flange slope
        /// </summary>
        /// IFC4 Attribute item11: OPTIONAL IfcPlaneAngleMeasure (PAM)
        protected IfcPlaneAngleMeasure _FlangeSlope = null;

        /// <summary>
        /// Property Depth of Class IfcTShapeProfileDef.  Height
        /// </summary>
        /// IFC4 Attribute item3: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure Depth
        {
            get { return _Depth; }
            set { _Depth = value; }
        }

        /// <summary>
        /// Property FlangeWidth of Class IfcTShapeProfileDef.  Flange width
        /// </summary>
        /// IFC4 Attribute item4: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure FlangeWidth
        {
            get { return _FlangeWidth; }
            set { _FlangeWidth = value; }
        }

        /// <summary>
        /// Property WebThickness of Class IfcTShapeProfileDef.  web plate width
        /// </summary>
        /// IFC4 Attribute item5: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure WebThickness
        {
            get { return _WebThickness; }
            set { _WebThickness = value; }
        }

        /// <summary>
        /// Property FlangeThickness of Class IfcTShapeProfileDef.  top flange plate width
        /// </summary>
        /// IFC4 Attribute item6: IfcPositiveLengthMeasure (L > 0)
        public IfcPositiveLengthMeasure FlangeThickness
        {
            get { return _FlangeThickness; }
            set { _FlangeThickness = value; }
        }

        /// <summary>
        /// Property FilletRadius of Class IfcTShapeProfileDef.  fillet radius
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcNonNegativeLengthMeasure (NNL)
        public IfcNonNegativeLengthMeasure FilletRadius
        {
            get { return _FilletRadius; }
            set { _FilletRadius = value; }
        }

        /// <summary>
        /// Property FlangeEdgeRadius of Class IfcTShapeProfileDef.  flange edge radius
        /// </summary>
        /// IFC4 Attribute item8: OPTIONAL IfcNonNegativeLengthMeasure (NNL)
        public IfcNonNegativeLengthMeasure FlangeEdgeRadius
        {
            get { return _FlangeEdgeRadius; }
            set { _FlangeEdgeRadius = value; }
        }

        /// <summary>
        /// Property WebEdgeRadius of Class IfcTShapeProfileDef.  web edge radius
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcNonNegativeLengthMeasure (NNL)
        public IfcNonNegativeLengthMeasure WebEdgeRadius
        {
            get { return _WebEdgeRadius; }
            set { _WebEdgeRadius = value; }
        }

        /// <summary>
        /// Property WebSlope of Class IfcTShapeProfileDef.  web slope
        /// </summary>
        /// IFC4 Attribute item10: OPTIONAL IfcPlaneAngleMeasure (PAM)
        public IfcPlaneAngleMeasure WebSlope
        {
            get { return _WebSlope; }
            set { _WebSlope = value; }
        }

        /// <summary>
        /// Property FlangeSlope of Class IfcTShapeProfileDef.  flange slope
        /// </summary>
        /// IFC4 Attribute item11: OPTIONAL IfcPlaneAngleMeasure (PAM)
        public IfcPlaneAngleMeasure FlangeSlope
        {
            get { return _FlangeSlope; }
            set { _FlangeSlope = value; }
        }

	    /// <summary>
	    /// Resets the counter to 1, then lets the base class consume its attributes first. The
	    /// T-shape fields therefore start right after them.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The four mandatory positive dimensions come first, in this order: Depth,
		    // FlangeWidth, WebThickness, FlangeThickness. Their default of 0 lies outside the
		    // allowed positive range until a value is read or set.
		    _Depth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _FlangeWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _WebThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _FlangeThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    // The five optional attributes, three radii and then two slopes, stay null when the
		    // file omits them. Null is also what the serializer receives for them.
		    _FilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _FlangeEdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _WebEdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    // The slopes are plane angles, so their numbers are in whatever angle unit the file's
		    // unit assignment defines.
		    _WebSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _FlangeSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The write order must mirror the read order exactly, with all nine values after the
        /// inherited attributes. Inserting a field in only one of the two methods shifts every
        /// later attribute.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Depth, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_FlangeWidth, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_WebThickness, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_FlangeThickness, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_FilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_FlangeEdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_WebEdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_WebSlope, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_FlangeSlope, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
