using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcReinforcementBarProperties defines a set of reinforcement properties, which are applicable to reinforcment bars and beams (e.g. BS 4449, BS 4466, ASTM A615, DIN 488), as specified by the <b>ReinforcingBar</b> within a <b>IfcElementQuantity</b> with different <b>MethodOfMeasurement</b>.
	/// The <b>ReinforcingBar</b> may be defined within one element quantity tagged to a single rebar element, or within multiple element quantities if it has multiple methods of measurement attached to it.
	/// 
	/// HISTORY New entity in IFC2x4
	/// See 10.3.29: Reinforcing Bar Pset
	/// NOTE  Step Name: IFCREINFORCEMENTBARPROPERTIES
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	TotalCrossSectionArea, SteelGrade, BarSurface, EffectiveDepth, NominalBarDiameter, BarCount
	/// 
	/// Inherited attributes:
	/// 	Name, Description
	/// </summary>
	public class IfcReinforcementBarProperties : IfcPreDefinedProperties
	{
		/// <summary>
		/// The 0.0 initial value stays until parsed or set; a parsed zero looks the same.
		/// </summary>
		protected IfcAreaMeasure _TotalCrossSectionArea = (IfcAreaMeasure) 0.0;
		/// <summary>property IfcReinforcementBarProperties.TotalCrossSectionArea
		///	The summary area of all the member portions of the reinforcing bar structure, measured as the total area of the individual member portions. This area is only a notional area as reinforcement with the same area will give different results depending on the nature of the reinforcing bar.</summary>
		public IfcAreaMeasure TotalCrossSectionArea
		{
			get { return _TotalCrossSectionArea; }
			set { _TotalCrossSectionArea = value; }

		}
		protected IfcLabel _SteelGrade;
		/// <summary>property IfcReinforcementBarProperties.SteelGrade
		///	The grade of the steel in terms of its mechanical performance. This will normally be expressed in terms of the static characteristic strength of the material and the class of tensile ductility, for example Grade 460 and ductility to BS4449 'anchorage bond only' or 'high bond' ductility.. It has been assumed that all reinforcement will be manufactured to a known national or international code, therefore there is no need to define all the properties of the reinforcement, only to quote the grade, e.g. ASTM.</summary>
		public IfcLabel SteelGrade
		{
			get { return _SteelGrade; }
			set { _SteelGrade = value; }

		}
		/// <summary>
		/// Null marks an omitted bar surface and is written back as omitted.
		/// </summary>
		protected IfcReinforcingBarSurfaceEnum? _BarSurface;
		/// <summary>property IfcReinforcementBarProperties.BarSurface
		///	The nature of the surface of the reinforcing bars for the purpose of computing bond strength. It forms part of the definition of basic bond strength (bond stress which can be easily obtained from the used reinforcing bar strandard.)</summary>
		public IfcReinforcingBarSurfaceEnum? BarSurface
		{
			get { return _BarSurface; }
			set { _BarSurface = value; }

		}
		/// <summary>
		/// Has no initializer, unlike TotalCrossSectionArea, so an unparsed object holds the type's
		/// default.
		/// </summary>
		protected IfcLengthMeasure _EffectiveDepth;
		/// <summary>property IfcReinforcementBarProperties.EffectiveDepth
		///	The distance between the compressive edge of the concrete cross-section and the layer of main reinforcement. This is the effective depth for bending and influences the bending strength of the structure and may have an influence on the shear strength of the structure.</summary>
		public IfcLengthMeasure EffectiveDepth
		{
			get { return _EffectiveDepth; }
			set { _EffectiveDepth = value; }

		}
		protected IfcPositiveLengthMeasure _NominalBarDiameter;
		/// <summary>property IfcReinforcementBarProperties.NominalBarDiameter
		///	Represents the effective diameter of the reinforcing bars. If the cross-section of the reinforcement is not circular it should represent the effective diameter of the bars. For many purposes this is an abstract diameter, as the fundamental reinforcement area is the cross-section area, and the selection of representative diameter is merley an indication of the equivalent single bar to represent the total reinforcement.</summary>
		public IfcPositiveLengthMeasure NominalBarDiameter
		{
			get { return _NominalBarDiameter; }
			set { _NominalBarDiameter = value; }

		}
		/// <summary>
		/// No initializer; the type's default value applies until the value is parsed.
		/// </summary>
		protected IfcCountMeasure _BarCount;
		/// <summary>property IfcReinforcementBarProperties.BarCount
		///	Represents the number of individual reinforcing member elements which make up the reinforcement in question.</summary>
		public IfcCountMeasure BarCount
		{
			get { return _BarCount; }
			set { _BarCount = value; }

		}
		///	<remarks>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.	///		
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcReinforcementBarProperties parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcReinforcementBarProperties subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcReinforcementBarProperties's immediate superclass and IfcRoot.
		///	</remarks>
		///	<param name="ifcFile">The IFC file to parce.</param>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// The counter restarts, then the base reads Name and Description before these six
			// attributes.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The order TotalCrossSectionArea, SteelGrade, BarSurface, EffectiveDepth,
			// NominalBarDiameter, BarCount must match the file record.
			_TotalCrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_SteelGrade = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// PLAIN is only the fallback argument; the nullable reader keeps an absent value as
			// null.
			_BarSurface = (IfcReinforcingBarSurfaceEnum?) ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingBarSurfaceEnum.PLAIN);
			_EffectiveDepth = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// EffectiveDepth and NominalBarDiameter are adjacent length values; swapping them
			// would not be caught by the types.
			_NominalBarDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_BarCount = ifcFile.GetTypedItem<IfcCountMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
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
			// Base attributes are written first, then the six values in the same order as parsing.
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_TotalCrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_SteelGrade, _StepId, _AttributeNo++, ref _StepRepresentation);
			// A null BarSurface is handed to the writer, so it can be emitted as omitted.
			ifcFile.RepresentAttribute(_BarSurface, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_EffectiveDepth, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_NominalBarDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_BarCount, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
