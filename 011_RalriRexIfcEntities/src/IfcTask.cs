/*
 * Extends a process with task data: status, work method, a milestone flag, priority, a task-time
 * reference and an optional predefined type. Parsing and generation handle these six in one fixed
 * order, right after the inherited attributes. Both share the _AttributeNo counter with the base
 * call.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcTask : IfcProcess
	{
		protected IfcLabel _Status;
		protected IfcLabel _WorkMethod;
		/// <summary>
		/// The milestone flag starts false, and parsing overwrites it. The other fields have no
		/// initializer.
		/// </summary>
		protected IfcBoolean _IsMilestone = (IfcBoolean)false;
		protected IfcInteger _Priority;
		protected IfcTaskTime _TaskTime;
		protected IfcTaskTypeEnum? _PredefinedType;

		public IfcLabel Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}
		public IfcLabel WorkMethod
		{
			get{ return _WorkMethod; }
			set{ _WorkMethod = value; }
		}
		public IfcBoolean IsMilestone
		{
			get{ return _IsMilestone; }
			set{ _IsMilestone = value; }
		}
		public IfcInteger Priority
		{
			get{ return _Priority; }
			set{ _Priority = value; }
		}
		public IfcTaskTime TaskTime
		{
			get{ return _TaskTime; }
			set{ _TaskTime = value; }
		}
		public IfcTaskTypeEnum? PredefinedType
		{
			get{ return _PredefinedType; }
			set{ _PredefinedType = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_Status = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_WorkMethod = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_IsMilestone = ifcFile.GetTypedItem<IfcBoolean>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_Priority = ifcFile.GetTypedItem<IfcInteger>( _StepId, _AttributeNo++, ref _StepRepresentation );
			// TaskTime is the only entity reference here, so it uses GetReferenceItem. The
			// predefined type that follows is read through the nullable enum reader, so a missing
			// value stays null.
			_TaskTime = ifcFile.GetReferenceItem<IfcTaskTime>( _StepId, _AttributeNo++, ref _StepRepresentation );
			_PredefinedType = (IfcTaskTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcTaskTypeEnum.ATTENDANCE );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 // Writes the six attributes in parse order. A new attribute must take the same
			 // position in both methods, or every later value shifts.
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _Status, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _WorkMethod, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _IsMilestone, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _Priority, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _TaskTime, _StepId, _AttributeNo++, ref _StepRepresentation );
			ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
