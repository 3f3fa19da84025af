/*
 * Stores a named table with its row and column lists and maps them to a STEP record as three
 * attributes: the name, the row references and the column references. The class derives from
 * RalriRexBaseObject and calls no base parse or generate, so numbering starts at attribute 1 with
 * the name.
 */
using RalriRex;
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
	public class IfcTable : RalriRexBaseObject
	{
		protected IfcLabel _Name;
		protected List<IfcTableRow> _Rows;
		protected List<IfcTableColumn> _Columns;

		public IfcLabel Name
		{
			get{ return _Name; }
			set{ _Name = value; }
		}
		public List<IfcTableRow> Rows
		{
			// Lazy creation lets callers add rows or columns without a null check. Parsing
			// replaces the list with the one read from the record.
			get{ if( _Rows == null ) { _Rows = new List<IfcTableRow>(); } return _Rows; }
			set{ _Rows = value; }
		}
		public List<IfcTableColumn> Columns
		{
			get{ if( _Columns == null ) { _Columns = new List<IfcTableColumn>(); } return _Columns; }
			set{ _Columns = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			_Name = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Rows = ifcFile.GetSetOfReferenceItems<IfcTableRow>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Columns = ifcFile.GetSetOfReferenceItems<IfcTableColumn>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			ifcFile.RepresentAttribute( _Name, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentSetOf<IfcTableRow>( _Rows, _StepId, _AttributeNo++, ref _StepRepresentation );
			// Writes the three attributes in the same order the parser reads them. If one order
			// changes without the other, every later value shifts.
			ifcFile.RepresentSetOf<IfcTableColumn>( _Columns, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
