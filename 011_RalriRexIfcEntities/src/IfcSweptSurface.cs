/*
 * Adds a profile curve and a 3D placement to a surface and maps both to the STEP record as entity
 * references. The _AttributeNo counter is shared with the base call, so these two follow the
 * inherited attributes. Generation writes them in the same order as parsing reads them.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public abstract class IfcSweptSurface : IfcSurface
	{
		protected IfcProfileDef _SweptCurve;
		protected IfcAxis2Placement3D _Position;

		public IfcProfileDef SweptCurve
		{
			get{ return _SweptCurve; }
			set{ _SweptCurve = value; }
		}
		public IfcAxis2Placement3D Position
		{
			get{ return _Position; }
			set{ _Position = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_SweptCurve = ifcFile.GetReferenceItem<IfcProfileDef>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Position = ifcFile.GetReferenceItem<IfcAxis2Placement3D>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _SweptCurve, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Position, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
