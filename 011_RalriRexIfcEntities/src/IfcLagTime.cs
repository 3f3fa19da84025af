/*
 * Maps a lag time to and from its STEP record. After the scheduling-time base attributes it reads
 * a select-typed lag value and then a duration type, and it writes them back in that same order.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLagTime : IfcSchedulingTime
	{
		protected IfcTimeOrRatioSelect _LagValue;
		/// <summary>
		/// The duration type starts at NOTDEFINED, so it has a value before parsing.
		/// </summary>
		protected IfcTaskDurationEnum _DurationType = IfcTaskDurationEnum.NOTDEFINED;

		public IfcLagTime()
		{
		}

		public IfcTimeOrRatioSelect LagValue { get { return _LagValue; } set { _LagValue = value; } }
		public IfcTaskDurationEnum DurationType { get { return _DurationType; } set { _DurationType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The lag value goes through GetSelectItem rather than a typed read because its field
			// is a select type. The duration must follow at the next position.
			_LagValue = ifcFile.GetSelectItem<IfcTimeOrRatioSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_DurationType = (IfcTaskDurationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTaskDurationEnum.ELAPSEDTIME);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_LagValue, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_DurationType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
