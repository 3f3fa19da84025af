using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcRectangularPyramid primitive is the pyramid with a basis rectangle.
    /// The extent along the x axis is given by the <b>XLength</b> attribute, while the extent in y-direction is given by the <b>YLength</b> attribute.
    /// The height of the pyramid is given by the <b>Height</b> attribute.
    /// See 8.7.3.30: IfcRectangularPyramid
    /// NOTE  Step Name: IFCRECTANGULARPYRAMID
    /// Attributes description below was copied from the STEP file description document.
    /// 
    /// EXPRESS defined attributes:
    /// 	XLength, YLength, Height
    /// 
    /// Inherited attributes:
    /// 	Position
    /// </summary>
    ///	  XLength / Extent along X-axis.
    ///	  YLength / Extent along Y-axis.
    ///	  Height / Total height.
    public class IfcRectangularPyramid : IfcCsgPrimitive3D
	{
		/// <summary>property IfcRectangularPyramid.XLength</summary>
		/// <remarks>    Extent along X-axis.
		///	</remarks>
		public IfcPositiveLengthMeasure XLength
		{
			// Positivity is not enforced; the 0.0 initial value is returned until it is parsed or
			// set.
			get { return _XLength; }
			set { _XLength = value; }
		}

		/// <summary>property IfcRectangularPyramid.YLength</summary>
		/// <remarks>    Extent along Y-axis.
		///	</remarks>
		public IfcPositiveLengthMeasure YLength
		{
			get { return _YLength; }
			set { _YLength = value; }
		}

		/// <summary>property IfcRectangularPyramid.Height</summary>
		/// <remarks>    Total height.
		///	</remarks>
		public IfcPositiveLengthMeasure Height
		{
			// Height is the third and last of this class's attributes in the record.
			get { return _Height; }
			set { _Height = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRectangularPyramid parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRectangularPyramid subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRectangularPyramid's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// The base parse reads Position first, then the counter continues with the lengths.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// XLength, YLength, Height must stay in this order; all three share one type, so a
			// swap compiles silently.
			_XLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_YLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Height = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// Position from the base is written before the three lengths.
			base.GenerateStepRepresentation(ifcFile);
			// The write order matches the parse order so a parsed file round-trips unchanged.
			ifcFile.RepresentAttribute(_XLength, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_YLength, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Height, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>Extent along X-axis.</summary>
		protected IfcPositiveLengthMeasure _XLength = (IfcPositiveLengthMeasure) 0.0;

		///		<summary>Extent along Y-axis.</summary>
		protected IfcPositiveLengthMeasure _YLength = (IfcPositiveLengthMeasure) 0.0;

		///		<summary>Total height.</summary>
		protected IfcPositiveLengthMeasure _Height = (IfcPositiveLengthMeasure) 0.0;
	}
}
