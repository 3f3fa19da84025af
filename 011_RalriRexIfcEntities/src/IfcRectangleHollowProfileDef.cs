using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcRectangleHollowProfileDef is the, often used, 'hollow rectangle with rounded corners' profile definition. The hollow rectangle is defined by using the IfcRectangleProfileDef definition to define the profile outline. Optionally, the <b>InnerFilletRadius</b> and <b>OuterFilletRadius</b> attribute may be given. In case that the inner and / or outer fillet radii are missing (or have the value 0), the result is a sharp cornered hollow rectangle.
    /// See 7.2.7: Rectangle Hollow Profile
    /// NOTE  Step Name: IFCRECTANGLEHOLLOWPROFILEDEF
    /// Attributes description below was copied from the STEP file description document.
    /// 
    /// EXPRESS defined attributes:
    /// 	WallThickness, InnerFilletRadius, OuterFilletRadius
    /// 
    /// Inherited attributes:
    /// 	ProfileType, ProfileName, Position, XDim, YDim
    /// </summary>
    ///	  WallThickness / Thickness of the section walls applies to outline and inner cut.
    ///	  InnerFilletRadius / Radius of the fillets at the inner corners of the rectangular hollow profile.
    ///	  OuterFilletRadius / Radius of the fillets at the outer corners of the rectangular hollow profile.
    public class IfcRectangleHollowProfileDef : IfcRectangleProfileDef
	{
		/// <summary>property IfcRectangleHollowProfileDef.WallThickness</summary>
		/// <remarks>    Thickness of the section walls applies to outline and inner cut.
		///	</remarks>
		public IfcPositiveLengthMeasure WallThickness
		{
			// No check that the value is positive or smaller than half of XDim or YDim; any value
			// set here is written as it is.
			get { return _WallThickness; }
			set { _WallThickness = value; }
		}

		/// <summary>property IfcRectangleHollowProfileDef.InnerFilletRadius</summary>
		/// <remarks>    Radius of the fillets at the inner corners of the rectangular hollow profile.
		///	</remarks>
		public IfcNonNegativeLengthMeasure InnerFilletRadius
		{
			// Zero or an omitted value means sharp inner corners.
			get { return _InnerFilletRadius; }
			set { _InnerFilletRadius = value; }
		}

		/// <summary>property IfcRectangleHollowProfileDef.OuterFilletRadius</summary>
		/// <remarks>    Radius of the fillets at the outer corners of the rectangular hollow profile.
		///	</remarks>
		public IfcNonNegativeLengthMeasure OuterFilletRadius
		{
			// Zero or an omitted value means sharp outer corners.
			get { return _OuterFilletRadius; }
			set { _OuterFilletRadius = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRectangleHollowProfileDef parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRectangleHollowProfileDef subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRectangleHollowProfileDef's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// The counter continues after ProfileType, ProfileName, Position, XDim and YDim are
			// read by the base classes.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The order WallThickness, InnerFilletRadius, OuterFilletRadius is the file order;
			// swapping these lines misreads the values.
			_WallThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// Has no initializer, unlike WallThickness, so an unparsed object keeps the type's
			// default value here.
			_InnerFilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// Read right after InnerFilletRadius; both radii share one type, so a swap would go
			// unnoticed by the compiler.
			_OuterFilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// The base writes XDim and YDim first; this class appends its three attributes after
			// them.
			base.GenerateStepRepresentation(ifcFile);
			// The sequence must match the parse order exactly, because positions are tracked only
			// by the running counter.
			ifcFile.RepresentAttribute(_WallThickness, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_InnerFilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_OuterFilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>Radius of the fillets at the inner corners of the rectangular hollow profile.</summary>
		protected IfcNonNegativeLengthMeasure _InnerFilletRadius;

		///		<summary>Radius of the fillets at the outer corners of the rectangular hollow profile.</summary>
		protected IfcNonNegativeLengthMeasure _OuterFilletRadius;

		///		<summary>Thickness of the section walls applies to outline and inner cut.</summary>
		protected IfcPositiveLengthMeasure _WallThickness = (IfcPositiveLengthMeasure) 0.0;
	}
}
