using System;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// The IfcRailingtype is a defined type that either indicates a predefined type or a user defined tyoe.
	/// See 7.13.4: Railing Element Type Definition
	/// NOTE  Step Name: IFCRAILINGTYPE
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

	///	  PredefinedType / Predefined generic type for a railing element type that is specified in an enumeration. 
	///			That is used only if the <b>ElementType</b> attribute is omitted or has
	///			the value NOTDEFINED.
	///			A referring entity instances may override this predefined type.
	public class IfcRailingType : IfcBuildingElementType
	{
		/// <summary>property IfcRailingType.PredefinedType</summary>
		/// <remarks>    Predefined generic type for a railing element type that is specified in an enumeration. 
		///				That is used only if the <b>ElementType</b> attribute is omitted or has
		///				the value NOTDEFINED.
		///				A referring entity instances may override this predefined type.
		///	</remarks>
		public IfcRailingTypeEnum PredefinedType
		{
			// Not nullable, unlike the occurrence class: a type object always carries a value,
			// NOTDEFINED until parsed or set.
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
		///		Last used attribute number for the IfcRailingType parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRailingType subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRailingType's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Counting restarts at 1 and the base readers advance it, so PredefinedType lands
			// after every inherited attribute.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// GetEnumItem returns a plain value, so a missing or unreadable entry becomes HANDRAIL
			// rather than staying absent; the NOTDEFINED field default only holds for objects
			// never parsed.
			_PredefinedType = (IfcRailingTypeEnum) ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRailingTypeEnum.HANDRAIL);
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
			// Base attributes are written first so positions match those used while parsing.
			base.GenerateStepRepresentation(ifcFile);
			// Always emits an enum value; this class has no way to write the attribute as omitted.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>User, or schema defined predefined tyoe for a railing element.</summary>
		///		<remarks>    
		///			Predefined generic type for a railing element type that is specified in an enumeration. 
		///			That is used only if the <b>ElementType</b> attribute is omitted or has
		///			the value NOTDEFINED.
		///			A referring entity instances may override this predefined type.
		///	</remarks>
		protected IfcRailingTypeEnum _PredefinedType = IfcRailingTypeEnum.NOTDEFINED;
	}

}
