using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// This element represents a device, which obstructs, provided with a support structure.
    /// See 7.13.3: Guardrail Elements
    /// NOTE  Step Name: IFCRAILING
    /// </summary>
    public class IfcRailing : IfcBuildingElement
    {
		///		<summary>
		///			Identifies the predefined types of a railing element from which the type required may be set.
		///			- Handrail: A member provided primarily for support and assistance.
		///			- Guardrail: A member attached to the protected opening to prevent people from falling.
		///		</summary>
		protected IfcRailingTypeEnum? _PredefinedType;

		/// <summary>
		/// Null means the attribute was absent in the file and is written back as absent; it is not
		/// replaced by the default enum value.
		/// </summary>
		public IfcRailingTypeEnum? PredefinedType
		{
			get { return _PredefinedType; }
			set { _PredefinedType = value; }

		}

		/// <remarks>
		///		Last used attribute number for the IfcRailing parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcRailing subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcRailing's immediate superclass and IfcRoot.
		///	</remarks>

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Reset to 1 before the base call, so the base classes read their attributes first and
			// this class continues the count after them.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// HANDRAIL is only the fallback handed to the reader; a missing value still yields
			// null because the nullable reader is used.
			_PredefinedType = (IfcRailingTypeEnum?) ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRailingTypeEnum.HANDRAIL);
		}

		/// <summary>
		/// The write order must mirror the parse order, base attributes first, or the attribute
		/// positions in the STEP record shift.
		/// </summary>
		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Relies on _AttributeNo having been advanced by the base writers; writing before the
			// base call would put PredefinedType in the wrong slot.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

	}

}
