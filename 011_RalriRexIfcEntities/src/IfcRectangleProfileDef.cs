using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcRectangleProfileDef is the often used rectangular profile (box-shape) with two side dimensions X- and YDim, used in the profile definition.
	/// See 7.2.5: Rectangle Profile
	/// NOTE  Step Name: IFCRECTANGLEPROFILEDEF
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	XDim, YDim
	/// 
	/// Inherited attributes:
	/// 	ProfileType, ProfileName, Position
	/// </summary>

	///	  XDim / Dimension along X-axis.
	///	  YDim / Dimension along Y-axis.
	public class IfcRectangleProfileDef : IfcParameterizedProfileDef
	{
		/// <summary>property IfcRectangleProfileDef.XDim</summary>
		/// <remarks>    Dimension along X-axis.
		///	</remarks>
		public IfcPositiveLengthMeasure XDim
		{
			// No check for positive values; the 0.0 initial value stays in place until set or
			// parsed.
			get { return _XDim; }
			set { _XDim = value; }
		}

		/// <summary>property IfcRectangleProfileDef.YDim</summary>
		/// <remarks>    Dimension along Y-axis.
		///	</remarks>
		public IfcPositiveLengthMeasure YDim
		{
			get { return _YDim; }
			set { _YDim = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRectangleProfileDef parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRectangleProfileDef subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRectangleProfileDef's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Reset before the base call so Position and the other inherited attributes take their
			// slots first.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// XDim is read before YDim; the order follows the file record.
			_XDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_YDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// Inherited attributes are written first; XDim and YDim follow in the same order they
			// were read.
			base.GenerateStepRepresentation(ifcFile);
			// Subclasses append after these two, so adding or removing an attribute here shifts
			// every subclass position.
			ifcFile.RepresentAttribute(_XDim, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_YDim, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>Dimension along X-axis.</summary>
		protected IfcPositiveLengthMeasure _XDim = (IfcPositiveLengthMeasure) 0.0;

		///		<summary>Dimension along Y-axis.</summary>
		protected IfcPositiveLengthMeasure _YDim = (IfcPositiveLengthMeasure) 0.0;
	}
}
