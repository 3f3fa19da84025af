/*
 * Holds the dimensions of an I-shaped profile and moves them to and from a STEP record.
 * ParceStepRepresentation resets the shared attribute counter, lets the base class read its
 * leading attributes, then reads seven more in a fixed order. GenerateStepRepresentation writes
 * the same seven in the same order after the base has written its own. The two lists must stay
 * aligned, because each value is found only by its position in the record.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcIShapeProfileDef : IfcParameterizedProfileDef
	{
		/// <summary>
		/// The four required dimensions start at zero through the double conversion, so a new
		/// profile has a value for each before any parse or assignment.
		/// </summary>
		protected IfcPositiveLengthMeasure _OverallWidth = 0.0;
		protected IfcPositiveLengthMeasure _OverallDepth = 0.0;
		protected IfcPositiveLengthMeasure _WebThickness = 0.0;
		protected IfcPositiveLengthMeasure _FlangeThickness = 0.0;
		/// <summary>
		/// The two radii and the slope have no initializer and keep their type's default until they
		/// are parsed or set.
		/// </summary>
		protected IfcNonNegativeLengthMeasure _FilletRadius;
		protected IfcNonNegativeLengthMeasure _FlangeEdgeRadius;
		protected IfcPlaneAngleMeasure _FlangeSlope;

		public IfcIShapeProfileDef()
		{
		}

		public IfcPositiveLengthMeasure OverallWidth { get { return _OverallWidth; } set { _OverallWidth = value; } }
		public IfcPositiveLengthMeasure OverallDepth { get { return _OverallDepth; } set { _OverallDepth = value; } }
		public IfcPositiveLengthMeasure WebThickness { get { return _WebThickness; } set { _WebThickness = value; } }
		public IfcPositiveLengthMeasure FlangeThickness { get { return _FlangeThickness; } set { _FlangeThickness = value; } }
		public IfcNonNegativeLengthMeasure FilletRadius { get { return _FilletRadius; } set { _FilletRadius = value; } }
		public IfcNonNegativeLengthMeasure FlangeEdgeRadius { get { return _FlangeEdgeRadius; } set { _FlangeEdgeRadius = value; } }
		public IfcPlaneAngleMeasure FlangeSlope { get { return _FlangeSlope; } set { _FlangeSlope = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Resetting to 1 before the base call makes numbering start at the record's first
			// attribute. The reads below rely on the base leaving the counter just past its own
			// attributes.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_OverallWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_OverallDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_WebThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_FlangeThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_FilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_FlangeEdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_FlangeSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Writes mirror the parse order. Reordering either list would shift every following
			// value into the wrong attribute slot.
			ifcFile.RepresentAttribute(_OverallWidth, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_OverallDepth, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_WebThickness, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_FlangeThickness, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_FilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_FlangeEdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_FlangeSlope, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
