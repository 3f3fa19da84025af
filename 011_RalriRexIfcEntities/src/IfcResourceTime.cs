using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// IfcResourceTime is an accumulator for all time information according to resource scheduling.
	/// NOTE: This entity is used to support the process of assigning resource usage to the resource scheduling for planning, especially resource leveling. Multiple instances can be assigned to the resource to hold different planning versions, work status and information for progress monitoring (cost and progress control), or to support alternative calendar information for shift work, week-end work, or night work. An instance of IfcProcessTime may also be assigned to a schedule constraint as well. The resource, work schedule and constraint assignment is held at the start time, and the durations are calculated based on a single work schedule assignment. The single work schedule assignment is expressed, either explicitly through an instance of IfcResourceTime, or through an instance of IfcProcessTime, or through a default mechanism (i.e. the application gets this information by external means or project setup).
	/// </summary>
	public class IfcResourceTime : IfcSchedulingTime
	{
		/// <summary>
		/// Fifteen attributes follow the inherited scheduling attributes, in the fixed order used
		/// by both parse and write; all are read as typed values.
		/// </summary>
		protected IfcDuration _ScheduleWork;
		protected IfcPositiveRatioMeasure _ScheduleUsage;
		protected IfcDateTime _ScheduleStart;
		protected IfcDateTime _ScheduleFinish;
		protected IfcLabel _ScheduleContour;
		protected IfcDuration _LevelingDelay;
		protected IfcBoolean _IsOverAllocated;
		protected IfcDateTime _StatusTime;
		protected IfcDuration _ActualWork;
		protected IfcPositiveRatioMeasure _ActualUsage;
		protected IfcDateTime _ActualStart;
		protected IfcDateTime _ActualFinish;
		protected IfcDuration _RemainingWork;
		protected IfcPositiveRatioMeasure _RemainingUsage;
		protected IfcPositiveRatioMeasure _Completion;
		
		/// <summary>
		/// This identifies the amount of work, in the unit of the duration per period, that is planned for the resource.
		/// </summary>
		public IfcDuration ScheduleWork
		{
			get
			{
				return _ScheduleWork;
			}
			
			set
			{
				_ScheduleWork = value;
			}
		}

		///<summary>
		/// This identifies the amount of usage, that is planned for the resource. The usage is the amount of the resource that is allocated in relationship to the full quantity of the resource usage.
		/// </summary>
		public IfcPositiveRatioMeasure ScheduleUsage
		{
			get
			{
				return _ScheduleUsage;
			}
			
			set
			{
				_ScheduleUsage = value;
			}
		}

		///<summary>
		/// This identifies the planned start time for the execution of the resources.
		/// </summary>
		public IfcDateTime ScheduleStart
		{
			get
			{
				return _ScheduleStart;
			}
			
			set
			{
				_ScheduleStart = value;
			}
		}

		///<summary>
		/// This identifies the planned finish time for the execution of the resources.
		/// </summary>
		public IfcDateTime ScheduleFinish
		{
			get
			{
				return _ScheduleFinish;
			}
			
			set
			{
				_ScheduleFinish = value;
			}
		}

		///<summary>
		/// This identifies how the amount of work, or usage, has been calculated from the start time and the finish time of the resource usage assignment. This defines, if the calculation is based on:
		/// linear change over the time (i.e. its constant per unit of duration),
		/// physical laws like a bell curve (i.e. power laws) or 
		/// mathematical formulations (i.e. finite functions)
		/// </summary>
		public IfcLabel ScheduleContour
		{
			get
			{
				return _ScheduleContour;
			}
			
			set
			{
				_ScheduleContour = value;
			}
		}

		///<summary>
		/// This identifies the amount of time corresponding to overallocation (scheduled work of a single instance of a given type of resource exceeds its normal capacity) of a resource.
		/// </summary>
		public IfcDuration LevelingDelay
		{
			get
			{
				return _LevelingDelay;
			}
			
			set
			{
				_LevelingDelay = value;
			}
		}

		///<summary>
		/// States whether a resource has been overallocated (scheduled work of a single type of resource exceeds its capacity).
		/// </summary>
		public IfcBoolean IsOverAllocated
		{
			get
			{
				return _IsOverAllocated;
			}
			
			set
			{
				_IsOverAllocated = value;
			}
		}
		
		///<summary>
		/// This identifies the time at which status information was assessed.
		/// </summary>
		public IfcDateTime StatusTime
		{
			get
			{
				return _StatusTime;
			}
			
			set
			{
				_StatusTime = value;
			}
		}

		///<summary>
		/// This identifies the amount of work, in the unit of the duration per period, that has actually been achieved for the resource.
		/// </summary>
		public IfcDuration ActualWork
		{
			get
			{
				return _ActualWork;
			}
			
			set
			{
				_ActualWork = value;
			}
		}

		///<summary>
		/// This identifies the actual usage of the resource allocated as a part of the full quantity of the resource usage.
		/// </summary>
		public IfcPositiveRatioMeasure ActualUsage
		{
			get
			{
				return _ActualUsage;
			}
			
			set
			{
				_ActualUsage = value;
			}
		}

		///<summary>
		/// This identifies the actual start point in time at which actual work has been started.
		/// </summary>
		public IfcDateTime ActualStart
		{
			get
			{
				return _ActualStart;
			}
			
			set
			{
				_ActualStart = value;
			}
		}

		///<summary>
		/// This identifies the actual finish time of work.
		/// </summary>
		public IfcDateTime ActualFinish
		{
			get
			{
				return _ActualFinish;
			}
			
			set
			{
				_ActualFinish = value;
			}
		}

		///<summary>
		/// This identifies the amount of work, in the unit of the duration per period, that is forecasted for the resource to complete the plan.
		/// </summary>
		public IfcDuration RemainingWork
		{
			get
			{
				return _RemainingWork;
			}
			
			set
			{
				_RemainingWork = value;
			}
		}

		///<summary>
		/// This identifies the remaining usage of a resource, that is forecasted for the resource to complete the plan.
		/// </summary>
		public IfcPositiveRatioMeasure RemainingUsage
		{
			get
			{
				return _RemainingUsage;
			}
			
			set
			{
				_RemainingUsage = value;
			}
		}

		///<summary>
		/// This identifies the percentage of the resource, that has been completed. The value ‘0.0’ indicates not started, ‘1.0’ indicates fully completed and any value between this range indicates the actual amount of completion.
		/// </summary>
		public IfcPositiveRatioMeasure Completion
		{
			get
			{
				return _Completion;
			}
			
			set
			{
				_Completion = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Reset before the base call so the IfcSchedulingTime attributes are read first and
			// ScheduleWork follows the last of them.
			_AttributeNo = 1; //follows post increment
			base.ParceStepRepresentation(ifcFile);
			// The fifteen reads below must keep this exact sequence: each post-increment moves to
			// the next position, so inserting, removing or reordering one read shifts every later
			// attribute into the wrong field.
			_ScheduleWork = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ScheduleUsage = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ScheduleStart = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ScheduleFinish = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ScheduleContour = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_LevelingDelay = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// IsOverAllocated is read as IfcBoolean, unlike the durations, ratios and times around
			// it.
			_IsOverAllocated = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_StatusTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ActualWork = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ActualUsage = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ActualStart = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ActualFinish = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_RemainingWork = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_RemainingUsage = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// Completion is the last attribute; per its summary 0.0 means not started and 1.0
			// fully completed.
			_Completion = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);

		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			// Base attributes are written first so positions line up with the parse order.
			base.GenerateStepRepresentation(ifcFile);
			// Same fifteen attributes in the same order as ParceStepRepresentation; a change in
			// one method must be made in the other.
			ifcFile.RepresentAttribute(_ScheduleWork, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ScheduleUsage, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ScheduleStart, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ScheduleFinish, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ScheduleContour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_LevelingDelay, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_IsOverAllocated, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_StatusTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ActualWork, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ActualUsage, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ActualStart, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_ActualFinish, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_RemainingWork, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_RemainingUsage, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			ifcFile.RepresentAttribute(_Completion, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
		}
	}
}
