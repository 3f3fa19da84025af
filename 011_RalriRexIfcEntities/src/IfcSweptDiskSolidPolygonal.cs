/*
 * Extends the disk-swept solid with a fillet radius. Parse and generate run the IfcSweptDiskSolid
 * versions first, which handle the five disk attributes. The fillet radius is therefore read and
 * written as the next attribute after EndParam.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcSweptDiskSolidPolygonal : IfcSweptDiskSolid
	{
		protected IfcPositiveLengthMeasure _FilletRadius;

		public IfcPositiveLengthMeasure FilletRadius
		{
			get{ return _FilletRadius; }
			set{ _FilletRadius = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_FilletRadius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _FilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
