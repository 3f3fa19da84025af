using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A ramp flight is a sloped device for allowing horizontal and vertical connections between different levels. It is often also given a railing.
    /// EXAMPLE The ramp flight object is utilized to model the run of stairs on a dog-leg stairway.
    /// See 7.12.5: Ramp Flight
    /// NOTE  Step Name: IFCRAMPFLIGHT
    /// </summary>
    public class IfcRampFlight : IfcBuildingElement
    {
		///		<summary>
		///			Identifies the predefined types of a ramp flight from which the type required may be set.
		///			- Straight: Describes a ramp flight element that is straight.
		///			- Spiral: Describes a ramp flight element that twists upwards in a spiral form.
		///		</summary>
		protected IfcRampFlightTypeEnum? _PredefinedType;

		/// <summary>
		/// Nullable so an omitted type can be told apart from an explicit one when writing back.
		/// </summary>
		public IfcRampFlightTypeEnum? PredefinedType
		{
			get { return _PredefinedType; }
			set { _PredefinedType = value; }

		}

		/// <remarks>
		///		Last used attribute number for the IfcRampFlight parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRampFlight subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRampFlight's immediate superclass and IfcRoot.
		///	</remarks>

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Starts the shared counter; the base parse consumes the inherited positions before
			// this class reads its own.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// STRAIGHT is passed as the fallback, but the nullable reader keeps an absent value as
			// null.
			_PredefinedType = (IfcRampFlightTypeEnum?) ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRampFlightTypeEnum.STRAIGHT);
		}

		/// <summary>
		/// Keep this sequence aligned with the parse method; reordering changes the attribute
		/// positions in the output.
		/// </summary>
		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Written after the base attributes so it occupies the same slot it was read from.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

	}

}
