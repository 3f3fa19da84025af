/*
 * Holds a light distribution curve kind and a list of distribution data objects, and converts them
 * to and from a STEP record. Like IfcLightDistributionData it makes no base call, so the curve is
 * attribute one and the data list is attribute two.
 */
namespace RalriRex.IfcEntities
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLightIntensityDistribution : RalriRexBaseObject
	{
		/// <summary>
		/// The curve kind starts at NOTDEFINED, so it has a value before parsing.
		/// </summary>
		protected IfcLightDistributionCurveEnum _LightDistributionCurve = IfcLightDistributionCurveEnum.NOTDEFINED;
		protected List<IfcLightDistributionData> _DistributionData;

		public IfcLightIntensityDistribution()
		{
		}

		public IfcLightDistributionCurveEnum LightDistributionCurve { get { return _LightDistributionCurve; } set { _LightDistributionCurve = value; } }
		/// <summary>
		/// Creates an empty list on first access if none was parsed or set.
		/// </summary>
		public List<IfcLightDistributionData> DistributionData { get { if (_DistributionData == null) { _DistributionData = new List<IfcLightDistributionData>(); } return _DistributionData; } set { _DistributionData = value; } }


		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			_LightDistributionCurve = (IfcLightDistributionCurveEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLightDistributionCurveEnum.TYPE_A);
			// Reads a set of references to IfcLightDistributionData objects, whereas the data
			// class itself reads sets of typed values.
			_DistributionData = ifcFile.GetSetOfReferenceItems<IfcLightDistributionData>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			ifcFile.RepresentAttribute(_LightDistributionCurve, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentSetOf(_DistributionData, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
