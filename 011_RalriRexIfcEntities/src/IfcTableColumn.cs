/*
 * Describes one table column by its identifier, name, description, unit and reference path, stored
 * as five attributes in that order. No base call is made, so the identifier is attribute 1.
 * Generation writes the five attributes in the same sequence as parsing reads them.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcTableColumn : RalriRexBaseObject
	{
		protected IfcIdentifier _Identifier;
		protected IfcLabel _Name;
		protected IfcText _Description;
		protected IfcUnit _Unit;
		protected IfcReference _ReferencePath;

		public IfcIdentifier Identifier
		{
			get{ return _Identifier; }
			set{ _Identifier = value; }
		}
		public IfcLabel Name
		{
			get{ return _Name; }
			set{ _Name = value; }
		}
		public IfcText Description
		{
			get{ return _Description; }
			set{ _Description = value; }
		}
		public IfcUnit Unit
		{
			get{ return _Unit; }
			set{ _Unit = value; }
		}
		public IfcReference ReferencePath
		{
			get{ return _ReferencePath; }
			set{ _ReferencePath = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			_Identifier = ifcFile.GetTypedItem<IfcIdentifier>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Name = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Description = ifcFile.GetTypedItem<IfcText>( _StepId, _AttributeNo++, ref _StepRepresentation );
			// The unit is a select value, so it is read with GetSelectItem. The other values use
			// the typed reader, and the reference path uses the entity-reference reader.
			_Unit = ifcFile.GetSelectItem<IfcUnit>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_ReferencePath = ifcFile.GetReferenceItem<IfcReference>( _StepId, _AttributeNo++, ref _StepRepresentation );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			// The order of writes must mirror the parse order, because each value's place in the
			// record comes only from the incrementing counter.
			ifcFile.RepresentAttribute( _Identifier, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Name, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Description, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Unit, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _ReferencePath, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
