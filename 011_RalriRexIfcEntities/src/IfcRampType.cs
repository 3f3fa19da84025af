using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcRamptype is a defined type that either indicates a predefined type or a user defined tyoe.
	/// See 7.12.4: Ramp Element Type Definition
	/// NOTE  Step Name: IFCRAMPTYPE
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	PredefinedType
	/// 
	/// Inherited attributes:
	/// 	GlobalId
	/// 	OwnerHistory
	/// 	Name
	/// 	Description
	/// 	ApplicableOccurrence
	/// 	HasPropertySets
	/// 	RepresentationMaps
	/// 	Tag
	/// 	ElementType
	/// 	PredefinedType
	/// </summary>

	///	  PredefinedType / Predefined generic type for a ramp element type that is specified in an enumeration. 
	///			That is used only if the <b>ElementType</b> attribute is omitted or has
	///			the value NOTDEFINED.
	///			A referring entity instances may override this predefined type.
	public class IfcRampType : IfcBuildingElementType
	{
		/// <summary>property IfcRampType.PredefinedType</summary>
		/// <remarks>    Predefined generic type for a ramp element type that is specified in an enumeration. 
		///				That is used only if the <b>ElementType</b> attribute is omitted or has
		///				the value NOTDEFINED.
		///				A referring entity instances may override this predefined type.
		///	</remarks>
		public IfcRampTypeEnum PredefinedType
		{
			// Always holds a value; NOTDEFINED is the initial state before parsing or assignment.
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcRampType parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRampType subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRampType's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// The counter starts at 1 and the base parse advances it past the inherited
			// attributes.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// With the non-nullable reader a missing entry becomes STRAIGHT_RUN_RAMP, which
			// differs from the NOTDEFINED field default.
			_PredefinedType = (IfcRampTypeEnum) ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRampTypeEnum.STRAIGHT_RUN_RAMP);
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
			// Base first so the attribute positions match the parse order.
			base.GenerateStepRepresentation(ifcFile);
			// Written last, in the slot after all inherited attributes.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>User, or schema defined predefined tyoe for a ramp element.</summary>
		///		<remarks>    
		///			Predefined generic type for a ramp element type that is specified in an enumeration. 
		///			That is used only if the <b>ElementType</b> attribute is omitted or has
		///			the value NOTDEFINED.
		///			A referring entity instances may override this predefined type.
		///	</remarks>
		protected IfcRampTypeEnum _PredefinedType = IfcRampTypeEnum.NOTDEFINED;
	}

}
