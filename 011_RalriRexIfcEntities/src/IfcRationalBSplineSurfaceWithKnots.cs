using System;
using System.Collections.Generic;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{

	/// <summary>
	/// The IfcRationalBSplineSurfaceWithKnots is an explicitly defined rational B-spline surface.
	/// See 8.4.10: IfcRationalBSplineSurfaceWithKnots
	/// NOTE  Step Name: IFCRATIONALBSPLINESURFACEWITHKNOTS
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	WeightsData
	/// 
	/// Inherited attributes:
	/// 	UDegree
	/// 	VDegree
	/// 	ControlPointsList
	/// 	SurfaceForm
	/// 	UClosed
	/// 	VClosed
	/// 	SelfIntersect
	/// 	UMultiplicities
	/// 	VMultiplicities
	/// 	UKnots
	/// 	VKnots
	/// 	KnotSpec
	/// </summary>

	///	  WeightsData / A comprehensive list comprising all weight data, that are stored with each control point. The two dimensional structure of the list shall be as follows: [ControlPointsList list position #1][ControlPointsList list position #2]
	public class IfcRationalBSplineSurfaceWithKnots : IfcBSplineSurfaceWithKnots
	{
		/// <summary>property IfcRationalBSplineSurfaceWithKnots.WeightsData</summary>
		/// <remarks>    A comprehensive list comprising all weight data, that are stored with each control point. The two dimensional structure of the list shall be as follows: [ControlPointsList list position #1][ControlPointsList list position #2]
		///	</remarks>
		public List<List<IfcReal>> WeightsData
		{
			// Lazily creates an empty outer list; the inner lists are not created, so each row
			// must be added by the caller.
			get { return _WeightsData == null ? _WeightsData= new List<List<IfcReal>>() :_WeightsData; }
			// A null assignment is replaced by an empty outer list on the next get.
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
		///		Last used attribute number for the IfcRationalBSplineSurfaceWithKnots parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRationalBSplineSurfaceWithKnots subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRationalBSplineSurfaceWithKnots's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Counter reset precedes the base parse so the inherited surface attributes take the
			// early positions.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Nested read: the outer list follows the first control-point index and each inner
			// list the second. Row lengths are not checked against the control-point grid here.
			_WeightsData = ifcFile.GetSetOfSetOfTypedItems<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// The write order mirrors parsing, with the base attributes first.
			base.GenerateStepRepresentation(ifcFile);
			// Passes the raw field, so null is handed to the writer as null and not as an empty
			// list.
			ifcFile.RepresentSetOfSetOf(_WeightsData, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>A comprehensive list comprising all weight data, that are stored with each control point. The two dimensional structure of the list shall be as follows: [ControlPointsList list position #1][ControlPointsList list position #2]</summary>
		protected List<List<IfcReal>> _WeightsData;
	}
}
