/*
 * Holds one table row, made of a list of cell values and a heading flag. These are read and
 * written as attributes 1 and 2, with no base call.
 */
using RalriRex;
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
	public class IfcTableRow : RalriRexBaseObject
	{
		protected List<IfcValue> _RowCells;
		/// <summary>
		/// Unlike the repeat flags in IfcSurfaceTexture, this flag has no initializer, so it keeps
		/// its type's default until it is parsed or set.
		/// </summary>
		protected IfcBoolean _IsHeading;

		public List<IfcValue> RowCells
		{
			get{ if( _RowCells == null ) { _RowCells = new List<IfcValue>(); } return _RowCells; }
			set{ _RowCells = value; }
		}
		public IfcBoolean IsHeading
		{
			get{ return _IsHeading; }
			set{ _IsHeading = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			// Cells are select values, so the list is read with GetSetOfSelectItems and not with
			// the reference-set reader used elsewhere.
			_RowCells = ifcFile.GetSetOfSelectItems<IfcValue>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_IsHeading = ifcFile.GetTypedItem<IfcBoolean>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			ifcFile.RepresentSetOf<IfcValue>( _RowCells, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _IsHeading, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
