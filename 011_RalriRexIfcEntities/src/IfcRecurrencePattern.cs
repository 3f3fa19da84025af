using System;
using System.Collections.Generic;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcRecurrencePattern defines a repetition pattern of occurrences over time, based on the definition as provided by standardizations such as ISO 8601 and RFC 2445.
	/// 
	/// HISTORY New entity in IFC2x4
	/// See 6.6.5: ResourceTimeSchedulingResource
	/// NOTE  Step Name: IFCRECURRENCEPATTERN
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	RecurrenceType, DayComponent, WeekdayComponent, MonthComponent, Position, Interval, Occurrences, TimePeriods
	/// 
	/// Inherited attributes:
	/// 	
	/// </summary>
	public class IfcRecurrencePattern : RalriRexBaseObject
	{
		/// <summary>
		/// Has no base attributes to read: parsing starts directly with this enum.
		/// </summary>
		protected IfcRecurrenceTypeEnum _RecurrenceType;
		/// <summary>property IfcRecurrencePattern.RecurrenceType</summary>
		public IfcRecurrenceTypeEnum RecurrenceType
		{
			get { return _RecurrenceType; }
			set { _RecurrenceType = value; }

		}
		protected List<IfcDayInMonthNumber> _DayComponent;
		/// <summary>property IfcRecurrencePattern.DayComponent
		///	List of integers that specify the dates within a month that the recurrence happens. For example, if this recurrence pattern defines meeting dates.</summary>
		public List<IfcDayInMonthNumber> DayComponent
		{
			// The getter creates and keeps an empty list when the field is null, so callers can
			// add to it without a null check.
			get { return ( _DayComponent == null ? _DayComponent = new List<IfcDayInMonthNumber>() : _DayComponent); }
			set { _DayComponent = value; }

		}
		protected List<IfcDayInWeekNumber> _WeekdayComponent;
		/// <summary>property IfcRecurrencePattern.WeekdayComponent
		///	List of enumerated values for each of the days in a week that the recurrence happens. For example, if this 
		///	recurrence pattern defines meeting times.</summary>
		public List<IfcDayInWeekNumber> WeekdayComponent
		{
			get { return ( _WeekdayComponent == null ? _WeekdayComponent = new List<IfcDayInWeekNumber>() : _WeekdayComponent); }
			set { _WeekdayComponent = value; }

		}
		protected List<IfcMonthInYearNumber> _MonthComponent;
		/// <summary>property IfcRecurrencePattern.MonthComponent
		///	List of month of the year that the recurrence happens. This can be for example, if this recurrence pattern defines the times to seed a crop..</summary>
		public List<IfcMonthInYearNumber> MonthComponent
		{
			get { return ( _MonthComponent == null ? _MonthComponent = new List<IfcMonthInYearNumber>() : _MonthComponent); }
			set { _MonthComponent = value; }

		}
		/// <summary>
		/// Used together with WeekdayComponent; for example, a Position of 2 with a weekday
		/// component selects the second such weekday of the month.
		/// </summary>
		protected IfcInteger _Position;
		/// <summary>property IfcRecurrencePattern.Position
		///	Position is used in combination with a WeekdayComponent to determine the pattern of the recurrence. For example, it can be used to indicate the second weekday (Trusday) in the month of a particular year. In this example the Position value would be 2 and the value for WeekdayComponent would simply be Tusday.</summary>
		public IfcInteger Position
		{
			get { return _Position; }
			set { _Position = value; }

		}
		/// <summary>
		/// For a yearly recurrence, an Interval of 3 means every third year.
		/// </summary>
		protected IfcInteger _Interval;
		/// <summary>property IfcRecurrencePattern.Interval
		///	Interval of the recurrence. For example, for a yearly recurrence this is the number of years between recurrences.</summary>
		public IfcInteger Interval
		{
			get { return _Interval; }
			set { _Interval = value; }

		}
		protected IfcInteger _Occurrences;
		/// <summary>property IfcRecurrencePattern.Occurrences
		///	Number of occurrences.</summary>
		public IfcInteger Occurrences
		{
			get { return _Occurrences; }
			set { _Occurrences = value; }

		}
		/// <summary>
		/// Lazily created like the other lists; null and empty are the same to callers of the
		/// property.
		/// </summary>
		protected List<IfcTimePeriod> _TimePeriods;
		/// <summary>property IfcRecurrencePattern.TimePeriods
		///	List of time periods within the days of the recurrence.</summary>
		public List<IfcTimePeriod> TimePeriods
		{
			get { return ( _TimePeriods == null ? _TimePeriods = new List<IfcTimePeriod>() : _TimePeriods); }
			set { _TimePeriods = value; }

		}
		///	<remarks>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.	///		
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRecurrencePattern parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRecurrencePattern subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRecurrencePattern's immediate superclass and IfcRoot.
		///	</remarks>
		///	<param name="ifcFile">The IFC file to parce.</param>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// No base call follows, so the counter starts at this class's first attribute.
			_AttributeNo = 1;
			// GetEnumItem returns a plain value, so a missing entry becomes DAILY.
			_RecurrenceType = (IfcRecurrenceTypeEnum) ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRecurrenceTypeEnum.DAILY);
			// The three component lists are read in order: days in month, weekdays, then months.
			_DayComponent = ifcFile.GetSetOfTypedItems<IfcDayInMonthNumber>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_WeekdayComponent = ifcFile.GetSetOfTypedItems<IfcDayInWeekNumber>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_MonthComponent = ifcFile.GetSetOfTypedItems<IfcMonthInYearNumber>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// Position, Interval and Occurrences share one type and are told apart only by order.
			_Position = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Interval = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Occurrences = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// Holds references to other entities, not inline values.
			_TimePeriods = ifcFile.GetSetOfReferenceItems<IfcTimePeriod>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}
		///	<remarks>
		///		Generates a string for this Object as used in STEP files.
		///		Important: this method must be called once and only once on all IFC Objects after work with the objects
		///		is complete to ensure consistant the output.  Data is not guaranteed to be correct  until this is called.
		///	</remarks>
		///	<param name="ifcFile">File IFC file to be generated.</param>
		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			// No base call and no reset in this method; output relies on _AttributeNo already
			// being at the value this class's first attribute needs.
			ifcFile.RepresentAttribute(_RecurrenceType, _StepId, _AttributeNo++, ref _StepRepresentation);
			// Fields are passed directly, so lists never touched through the properties stay null.
			ifcFile.RepresentSetOf(_DayComponent, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentSetOf(_WeekdayComponent, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentSetOf(_MonthComponent, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Interval, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Occurrences, _StepId, _AttributeNo++, ref _StepRepresentation);
			// Must stay last to match the parse order.
			ifcFile.RepresentSetOf(_TimePeriods, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
