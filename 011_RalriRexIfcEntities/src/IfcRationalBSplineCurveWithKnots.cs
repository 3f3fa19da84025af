using System;
using System.Collections.Generic;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{

	/// <summary>
	/// The IfcRationalBSplineCurveWithKnots is an explicitly defined rational B-spline curve.
	/// See 8.2.7: IfcRationalBSplineCurveWithKnots
	/// NOTE  Step Name: IFCRATIONALBSPLINECURVEWITHKNOTS
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	WeightsData
	/// 
	/// Inherited attributes:
	/// 	Degree
	/// 	ControlPointsList
	/// 	CurveForm
	/// 	ClosedCurve
	/// 	SelfIntersect
	/// 	KnotMultiplicities
	/// 	Knots
	/// </summary>

	///	  WeightsData / List of weight data, that are stored with each control point. The number of elements of this list is equal to the number of elements of the ControlPointsList attribute of IfcBSplineCurve.
	public class IfcRationalBSplineCurveWithKnots : IfcBSplineCurveWithKnots
	{
		/// <summary>property IfcRationalBSplineCurveWithKnots.WeightsData</summary>
		/// <remarks>    List of weight data, that are stored with each control point. The number of elements of this list is equal to the number of elements of the ControlPointsList attribute of IfcBSplineCurve.
		///	</remarks>
		public List<IfcReal> WeightsData
		{
			// The getter creates and stores an empty list on first access, so callers never see
			// null, but reading the property replaces a null field with an empty list.
			get { return _WeightsData == null ? _WeightsData= new List<IfcReal>() :_WeightsData; }
			// Setting null is allowed; the next get then swaps in a fresh empty list.
			set { _WeightsData = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRationalBSplineCurveWithKnots parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRationalBSplineCurveWithKnots subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRationalBSplineCurveWithKnots's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Restart numbering so the inherited spline attributes are read before WeightsData.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Replaces the whole list with what was parsed; one weight per control point is
			// expected, but the count is not checked against ControlPointsList here.
			_WeightsData = ifcFile.GetSetOfTypedItems<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// Base spline attributes first, so WeightsData keeps its place after them.
			base.GenerateStepRepresentation(ifcFile);
			// Writes the field, not the property, so an untouched null list goes to the writer as
			// null rather than as an empty list.
			ifcFile.RepresentSetOf(_WeightsData, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>List of weight data, that are stored with each control point. The number of elements of this list is equal to the number of elements of the ControlPointsList attribute of IfcBSplineCurve.</summary>
		protected List<IfcReal> _WeightsData;
	}
}
