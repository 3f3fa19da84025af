using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcRectangularTrimmedSurface represents a portion of a surface. Trimming is carried out on the surface in the parametric domain, by defining two parameter value pairs, which define the corners of the trimming rectangle.
	/// See 8.5.3.26: IfcRectangularTrimmedSurface
	/// NOTE  Step Name: IFCRECTANGULARTRIMMEDSURFACE
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	BasisSurface, U1, V1, U2, V2, Usense, Vsense
	/// 
	/// Inherited attributes:
	/// 	
	/// </summary>

	///	  BasisSurface : The well-defined (possibly unbounded) surface to which the trimming is
	///			applied. If a curve forms the boundary of this surface, the 
	///			trim_curve's basis_curve is coincident with the underlying 
	///			geometric curve.
	///	  U1 / Trimming value in U-Parameter direction of the surface to set a corner of the trimming rectangle.
	///	  V1 / Trimming value in V-Parameter direction of the surface to set a corner of the trimming rectangle.
	///	  U2 / Trimming value in U-Parameter direction of the surface to set a corner of the trimming rectangle.
	///	  V2 / Trimming value in V parameter direction of the surface to set a corner of the trimming rectangle.
	///	  Usense / Determines whether the parameters u1 or u2 are value 1 or value 2 as given above the becomes the lower and higher corner of the trimming rectangle.
	///	  Vsense / Determines whether the parameters v1 or v2 are value 1 or value 2 as given above the becomes the lower and higher corner of the trimming rectangle.
	public class IfcRectangularTrimmedSurface : IfcBoundedSurface
	{
		/// <summary>property IfcRectangularTrimmedSurface.BasisSurface</summary>
		/// <remarks> : The well-defined (possibly unbounded) surface to which the trimming is
		///			applied. If a curve forms the boundary of this surface, the 
		///			trim_curve's basis_curve is coincident with the underlying 
		///			geometric curve.
		///	</remarks>
		public IfcSurface BasisSurface
		{
			// May be null until parsed or set; no default surface is created.
			get { return _BasisSurface; }
			set { _BasisSurface = value; }
		}

		/// <summary>property IfcRectangularTrimmedSurface.U1</summary>
		/// <remarks>    Trimming value in U-Parameter direction of the surface to set a corner of the trimming rectangle.
		///	</remarks>
		public IfcParameterValue U1
		{
			// The U and V values are not ordered here; a value of U1 greater than U2 is stored as
			// it is.
			get { return _U1; }
			set { _U1 = value; }
		}

		/// <summary>property IfcRectangularTrimmedSurface.V1</summary>
		/// <remarks>    Trimming value in V-Parameter direction of the surface to set a corner of the trimming rectangle.
		///	</remarks>
		public IfcParameterValue V1
		{
			get { return _V1; }
			set { _V1 = value; }
		}

		/// <summary>property IfcRectangularTrimmedSurface.U2</summary>
		/// <remarks>    Trimming value in U-Parameter direction of the surface to set a corner of the trimming rectangle.
		///	</remarks>
		public IfcParameterValue U2
		{
			get { return _U2; }
			set { _U2 = value; }
		}

		/// <summary>property IfcRectangularTrimmedSurface.V2</summary>
		/// <remarks>    Trimming value in V parameter direction of the surface to set a corner of the trimming rectangle.
		///	</remarks>
		public IfcParameterValue V2
		{
			get { return _V2; }
			set { _V2 = value; }
		}

		/// <summary>property IfcRectangularTrimmedSurface.Usense</summary>
		/// <remarks>    Determines whether the parameters u1 or u2 are value 1 or value 2 as given above the becomes the lower and higher corner of the trimming rectangle.
		///	</remarks>
		public IfcBoolean Usense
		{
			// False is the initial value, not a value read from a file.
			get { return _Usense; }
			set { _Usense = value; }
		}

		/// <summary>property IfcRectangularTrimmedSurface.Vsense</summary>
		/// <remarks>    Determines whether the parameters v1 or v2 are value 1 or value 2 as given above the becomes the lower and higher corner of the trimming rectangle.
		///	</remarks>
		public IfcBoolean Vsense
		{
			get { return _Vsense; }
			set { _Vsense = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRectangularTrimmedSurface parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRectangularTrimmedSurface subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRectangularTrimmedSurface's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// The base parse is called first, so this class reads from the counter value left by
			// the base.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// BasisSurface is the first attribute; the four parameters and two sense flags follow
			// in this order.
			_BasisSurface = ifcFile.GetReferenceItem<IfcSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// The order U1, V1, U2, V2 interleaves the directions; reading both U values first
			// would swap V1 and U2.
			_U1 = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_V1 = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_U2 = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_V2 = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// The sense flags follow the four parameter values; Usense comes before Vsense.
			_Usense = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Vsense = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// Same sequence as parsing, base first, so that every attribute returns to its
			// original position.
			base.GenerateStepRepresentation(ifcFile);
			// A null surface is passed to the writer unchanged.
			ifcFile.RepresentAttribute(_BasisSurface, _StepId, _AttributeNo++, ref _StepRepresentation);
			// The interleaved order is kept here as well: U1, V1, U2, V2.
			ifcFile.RepresentAttribute(_U1, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_V1, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_U2, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_V2, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Usense, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_Vsense, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>Trimming value in U-Parameter direction of the surface to set a corner of the trimming rectangle.</summary>
		protected IfcParameterValue _U1 = (IfcParameterValue) 0.0;

		///		<summary>Trimming value in V-Parameter direction of the surface to set a corner of the trimming rectangle.</summary>
		protected IfcParameterValue _V1 = (IfcParameterValue) 0.0;

		///		<summary>Trimming value in U-Parameter direction of the surface to set a corner of the trimming rectangle.</summary>
		protected IfcParameterValue _U2 = (IfcParameterValue) 0.0;

		///		<summary>Trimming value in V parameter direction of the surface to set a corner of the trimming rectangle.</summary>
		protected IfcParameterValue _V2 = (IfcParameterValue) 0.0;

		///		<summary>Determines whether the parameters u1 or u2 are value 1 or value 2 as given above the becomes the lower and higher corner of the trimming rectangle.</summary>
		protected IfcBoolean _Usense = (IfcBoolean) false;

		///		<summary>Determines whether the parameters v1 or v2 are value 1 or value 2 as given above the becomes the lower and higher corner of the trimming rectangle.</summary>
		protected IfcBoolean _Vsense = (IfcBoolean) false;

		///		<summary> : The well-defined (possibly unbounded) surface to which the trimming is
		///			applied. If a curve forms the boundary of this surface, the 
		///			trim_curve's basis_curve is coincident with the underlying 
		///			geometric curve.</summary>
		protected IfcSurface _BasisSurface;
	}
}
