/*
 * Carries an optional predefined type, a status label and a long description on top of its
 * IfcControl base, and reads or writes them as positional attributes of one STEP record. Parsing
 * and generation both run the base first, so the inherited attributes take the lower positions and
 * these three follow, in the same order each way.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcActionRequest : IfcControl
	{
		public IfcActionRequest()
		{
		}

		/// <summary>
		/// Nullable and not set by the constructor, so it stays null until parsed or assigned.
		/// </summary>
		protected IfcActionRequestTypeEnum? _PredefinedType;

		protected IfcLabel _Status;

		protected IfcText _LongDescription;

		public IfcActionRequestTypeEnum? PredefinedType
		{
			get
			{
				return _PredefinedType;

			}
			set
			{
				_PredefinedType = value;
			}
		}
		public IfcLabel Status
		{
			get
			{
				return _Status;

			}
			set
			{
				_Status = value;
			}
		}
		public IfcText LongDescription
		{
			get
			{
				return _LongDescription;

			}
			set
			{
				_LongDescription = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Reads at the position the base left in _AttributeNo; these three reads must keep the
			// order used by GenerateStepRepresentation.
			_PredefinedType = (IfcActionRequestTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcActionRequestTypeEnum.EMAIL);
			_Status = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
			ifcFile.RepresentAttribute(_Status, _StepId, _AttributeNo++, ref _StepRepresentation); // Status
			ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation); // LongDescription
		}//GenerateStepRepresentation
	}
}
