/*
 * Adds a profile and a 3D placement to a solid model and maps both to the STEP record as entity
 * references. The _AttributeNo position counter is shared with the base call, so these two sit at
 * the positions that follow the inherited attributes. Generation writes them in the same order as
 * parsing reads them.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public abstract class IfcSweptAreaSolid : IfcSolidModel
	{
		protected IfcProfileDef _SweptArea;
		protected IfcAxis2Placement3D _Position;

		public IfcProfileDef SweptArea
		{
			get{ return _SweptArea; }
			set{ _SweptArea = value; }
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
			_SweptArea = ifcFile.GetReferenceItem<IfcProfileDef>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Position = ifcFile.GetReferenceItem<IfcAxis2Placement3D>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _SweptArea, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Position, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
