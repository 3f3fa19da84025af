using System;
using System.Collections.Generic;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{

	/// <summary>
	/// The IfcRegularTimeSeries is a special time series whose values are stored at equally spaced intervals. The actual time values can be calculated from the Start and End points and the interval (the 'time step').
	/// 
	/// HISTORY New entity in IFC Release 2.0
	/// See 6.6.6: ResourceConstraintResource
	/// NOTE  Step Name: IFCREGULARTIMESERIES
	/// Attributes description below was copied from the STEP file description document.
	/// 	
	/// EXPRESS defined attributes:
	/// 	TimeStep, Values
	/// 
	/// Inherited attributes:
	/// 	Name, Description, StartTime, EndTime, TimeSeriesDataType, DataOrigin, UserDefinedDataOrigin, Unit
	/// </summary>
	///	  TimeStep / The time interval between two sequential time series values. If omitted it equals a NULL value which indicates the abstract time period represented by the time series.
	///	  Values : The list of time series values.
	public class IfcRegularTimeSeries : IfcTimeSeries
	{
		/// <summary>property IfcRegularTimeSeries.TimeStep</summary>
		/// <remarks> : The time interval between two sequential time series values. If omitted it equals a NULL value which indicates the abstract time period represented by the time series.
		///	</remarks>
		public IfcTimeMeasure TimeStep
		{
			// The 0.0 initial value cannot be told apart from a parsed zero step.
			get { return _TimeStep; }
			set { _TimeStep = value; }
		}

		/// <summary>property IfcRegularTimeSeries.Values</summary>
		/// <remarks> : The list of time series values.
		///	</remarks>
		public List<IfcTimeSeriesValue> Values
		{
			// The getter replaces a null field with a new empty list and keeps it.
			get { return _Values == null ? _Values= new List<IfcTimeSeriesValue>() :_Values; }
			set { _Values = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRegularTimeSeries parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRegularTimeSeries subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRegularTimeSeries's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// The base reads Name through Unit, so TimeStep follows the inherited time series
			// attributes.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// TimeStep is read before Values; this order matches the file record.
			_TimeStep = ifcFile.GetTypedItem<IfcTimeMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// The values are referenced entities collected into a new list, replacing any earlier
			// content.
			_Values = ifcFile.GetSetOfReferenceItems<IfcTimeSeriesValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		/// <summary>
		///		Generates a string for this Object as used in STEP files.
		/// </summary>
		/// <param name="ifcFile">File IFC file to be generated.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects after work with the objects
		///		is complete to ensure consistant the output.  Data is not guaranteed to be correct  until this is called.
		///	</remarks>
		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			// Base attributes are written first, then TimeStep and Values in the parse order.
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_TimeStep, _StepId, _AttributeNo++, ref _StepRepresentation);
			// Uses the field, so a list never touched stays null for the writer.
			ifcFile.RepresentSetOf(_Values, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>The list of time series values.</summary>
		protected List<IfcTimeSeriesValue> _Values;

		///		<summary>The time interval between two sequential time series values. If omitted it equals a NULL value which indicates the abstract time period represented by the time series.</summary>
		protected IfcTimeMeasure _TimeStep = (IfcTimeMeasure) 0.0;
	}

}
