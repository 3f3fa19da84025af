/*
 * Holds one set of light distribution values, a main angle plus lists of secondary angles and
 * intensities, and converts them to and from a STEP record. It derives from RalriRexBaseObject and
 * makes no base call, so its three attributes are the record's first three positions.
 */
namespace RalriRex.IfcEntities
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLightDistributionData : RalriRexBaseObject
	{
		/// <summary>
		/// Starts at zero, so the main angle has a value before parsing.
		/// </summary>
		protected IfcPlaneAngleMeasure _MainPlaneAngle = 0.0;
		protected List<IfcPlaneAngleMeasure> _SecondaryPlaneAngle;
		protected List<IfcLuminousIntensityDistributionMeasure> _LuminousIntensity;

		public IfcLightDistributionData()
		{
		}

		public IfcPlaneAngleMeasure MainPlaneAngle { get { return _MainPlaneAngle; } set { _MainPlaneAngle = value; } }
		/// <summary>
		/// Both list getters create an empty list on first access when the field is null, so
		/// callers can add items without a null check. A parse replaces the list with whatever the
		/// set read returns.
		/// </summary>
		public List<IfcPlaneAngleMeasure> SecondaryPlaneAngle { get { if (_SecondaryPlaneAngle == null) { _SecondaryPlaneAngle = new List<IfcPlaneAngleMeasure>(); } return _SecondaryPlaneAngle; } set { _SecondaryPlaneAngle = value; } }
		public List<IfcLuminousIntensityDistributionMeasure> LuminousIntensity { get { if (_LuminousIntensity == null) { _LuminousIntensity = new List<IfcLuminousIntensityDistributionMeasure>(); } return _LuminousIntensity; } set { _LuminousIntensity = value; } }


		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// No base call follows the reset, so reading starts directly at position one.
			_AttributeNo = 1;
			_MainPlaneAngle = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_SecondaryPlaneAngle = ifcFile.GetSetOfTypedItems<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_LuminousIntensity = ifcFile.GetSetOfTypedItems<IfcLuminousIntensityDistributionMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			ifcFile.RepresentAttribute(_MainPlaneAngle, _StepId, _AttributeNo++, ref _StepRepresentation);
			// The two lists are written with RepresentSetOf, matching the set reads in the parse.
			ifcFile.RepresentSetOf(_SecondaryPlaneAngle, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentSetOf(_LuminousIntensity, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
