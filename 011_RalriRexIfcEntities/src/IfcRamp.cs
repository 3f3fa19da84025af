using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A ramp is a device for allowing horizontal and vertical connection between different levels. It is often also given a railing.
    /// EXAMPLE In a built environment representation the ramp object is utilized to model ramps for the disabled or a wheelchair, and utility or maintenance ramps.
    /// See 7.12.3: Ramp
    /// NOTE  Step Name: IFCRAMP
    /// </summary>
    public class IfcRamp : IfcBuildingElement
    {
		///		<summary>
		///			Identifies the predefined types of a ramp from which the type required may be set.
		///			- Straight_Run_Ramp: Describes a ramp, further identified as a straight run ramp.
		///			- Two_Quarter_Turn_Ramp: Describes a ramp, further identified as a two quarter turn ramp.
		///			- Half_Turn_Ramp: Describes a ramp, further identified as a half turn ramp.
		///		</summary>
		protected IfcRampTypeEnum? _PredefinedType;

		/// <summary>
		/// Null marks an omitted predefined type and round-trips as omitted.
		/// </summary>
		public IfcRampTypeEnum? PredefinedType
		{
			get { return _PredefinedType; }
			set { _PredefinedType = value; }

		}

		/// <remarks>
		///		Last used attribute number for the IfcRamp parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRamp subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRamp's immediate superclass and IfcRoot.
		///	</remarks>

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Must run before the base parse, which continues numbering from here through the
			// inherited attributes.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// STRAIGHT_RUN_RAMP is only a fallback argument; with the nullable reader an absent
			// value stays null.
			_PredefinedType = (IfcRampTypeEnum?) ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRampTypeEnum.STRAIGHT_RUN_RAMP);
		}

		/// <summary>
		/// Same order as parsing: inherited attributes, then PredefinedType as the last one.
		/// </summary>
		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Depends on the counter left by the base writers; moving it above the base call
			// misplaces the attribute.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

	}

}
