/*
 * Abstract base for light sources, holding a name, a colour and two intensity ratios that it reads
 * and writes after its geometric base attributes. Derived light sources call its parse and write
 * methods first and then continue numbering from where it stops. Changing the count or order of
 * its four attributes therefore shifts every subclass's positions.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public abstract class IfcLightSource : IfcGeometricRepresentationItem
	{
		protected IfcLabel _Name;
		protected IfcColourRgb _LightColour;
		protected IfcNormalisedRatioMeasure _AmbientIntensity;
		protected IfcNormalisedRatioMeasure _Intensity;

		protected IfcLightSource()
		{
		}

		public IfcLabel Name { get { return _Name; } set { _Name = value; } }
		public IfcColourRgb LightColour { get { return _LightColour; } set { _LightColour = value; } }
		public IfcNormalisedRatioMeasure AmbientIntensity { get { return _AmbientIntensity; } set { _AmbientIntensity = value; } }
		public IfcNormalisedRatioMeasure Intensity { get { return _Intensity; } set { _Intensity = value; } }


		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Each level of the chain resets to 1 before calling its base, so the count restarts
			// at one however deep the call began. Each level then reads the positions that follow
			// its base.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// The colour goes through GetReferenceItem, while the other three are typed reads.
			_LightColour = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_AmbientIntensity = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Intensity = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_LightColour, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_AmbientIntensity, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Intensity, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
