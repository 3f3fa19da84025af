/*
 * Carries a stair flight's riser and tread counts, its riser height, its tread length and an
 * optional predefined type. Parsing first lets the base class read the inherited attributes and
 * then reads these five in a fixed sequence. Generation must write them in exactly that sequence,
 * because each value is matched to its STEP position only by the running attribute counter.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStairFlight : IfcBuildingElement {
		#region _______________________________ Attributes
		public IfcInteger NumberOfRisers {
			get { return _NumberOfRisers; }
			set { _NumberOfRisers = value; }
		}
		protected IfcInteger _NumberOfRisers;

		public IfcInteger NumberOfTreads {
			get { return _NumberOfTreads; }
			set { _NumberOfTreads = value; }
		}
		protected IfcInteger _NumberOfTreads;

		public IfcPositiveLengthMeasure RiserHeight {
			get { return _RiserHeight; }
			set { _RiserHeight = value; }
		}
		protected IfcPositiveLengthMeasure _RiserHeight;

		public IfcPositiveLengthMeasure TreadLength {
			get { return _TreadLength; }
			set { _TreadLength = value; }
		}
		protected IfcPositiveLengthMeasure _TreadLength;
		protected IfcStairFlightTypeEnum? _PredefinedType;

		public IfcStairFlightTypeEnum? PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			// Example: if the counter stands at k after the base call, NumberOfRisers is read at
			// k, NumberOfTreads at k+1, RiserHeight at k+2, TreadLength at k+3 and PredefinedType
			// at k+4, and the counter ends at k+5. Reordering these lines would shift every value
			// into a wrong slot.
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			this._NumberOfRisers = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++,ref _StepRepresentation);
			this._NumberOfTreads = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++,ref _StepRepresentation);
			this._RiserHeight = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++,ref _StepRepresentation);
			this._TreadLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++,ref _StepRepresentation);
			// Only this attribute is nullable. The other four use typed reads.
			this._PredefinedType = (IfcStairFlightTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStairFlightTypeEnum.STRAIGHT);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			// The call order has to mirror the parse order above, so that a written record parses
			// back into the same fields.
			ifcFile.RepresentAttribute(this._NumberOfRisers, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._NumberOfTreads, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._RiserHeight, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._TreadLength, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
