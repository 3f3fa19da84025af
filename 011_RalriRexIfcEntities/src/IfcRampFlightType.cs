using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcRampFlighttype is a defined type that either indicates a predefined type or a user defined tyoe.
	/// See 7.12.6: Ramp Flight Element Type Definition
	/// NOTE  Step Name: IFCRAMPFLIGHTTYPE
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

	///	  PredefinedType / Predefined generic type for a ramp flight element type that is specified in an enumeration. 
	///			That is used only if the <b>ElementType</b> attribute is omitted or has
	///			the value NOTDEFINED.
	///			A referring entity instances may override this predefined type.
	public class IfcRampFlightType : IfcBuildingElementType
	{
		/// <summary>property IfcRampFlightType.PredefinedType</summary>
		/// <remarks>    Predefined generic type for a ramp flight element type that is specified in an enumeration. 
		///				That is used only if the <b>ElementType</b> attribute is omitted or has
		///				the value NOTDEFINED.
		///				A referring entity instances may override this predefined type.
		///	</remarks>
		public IfcRampFlightTypeEnum PredefinedType
		{
			// Non-nullable: reading always yields a value, either from the file or NOTDEFINED
			// before parsing.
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
		///		Last used attribute number for the IfcRampFlightType parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRampFlightType subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRampFlightType's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Reset before the base parse so all inherited attributes are counted first and
			// PredefinedType follows them.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A missing value falls back to STRAIGHT, not NOTDEFINED; the field initializer only
			// covers objects that were never parsed.
			_PredefinedType = (IfcRampFlightTypeEnum) ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRampFlightTypeEnum.STRAIGHT);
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
			// Inherited attributes come first, matching the order used while reading.
			base.GenerateStepRepresentation(ifcFile);
			// Always writes a concrete enum; an omitted value cannot be produced from this class.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>User, or schema defined predefined type for a ramp flight element.</summary>
		///		<remarks>    
		///			Predefined generic type for a ramp flight element type that is specified in an enumeration. 
		///			That is used only if the <b>ElementType</b> attribute is omitted or has
		///			the value NOTDEFINED.
		///			A referring entity instances may override this predefined type.
		///	</remarks>
		protected IfcRampFlightTypeEnum _PredefinedType = IfcRampFlightTypeEnum.NOTDEFINED;
	}

}
