/*
 * Adds one actor-select attribute to IfcObject for STEP reading and writing, plus an inverse list
 * of actor-assignment relationships that is built on first access and is never parsed or written
 * here.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcActor : IfcObject
	{
		public IfcActor()
		{
		}

		protected IfcActorSelect _TheActor;

		protected List<IfcRelAssignsToActor> _IsActingUpon;

		public IfcActorSelect TheActor
		{
			get
			{
				return _TheActor;

			}
			set
			{
				_TheActor = value;
			}
		}
		public List<IfcRelAssignsToActor> IsActingUpon
		{
			get
			{
				// Computed once and cached: during a STEP import the list is gathered from the
				// import file through the relationship attribute named RelatingActor, otherwise it
				// starts empty. Assigning null makes the next get rebuild it.
				if (_IsActingUpon == null)
				{
					if (RalriRexRoot.ImportingStepFile)
					{
						_IsActingUpon = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToActor>(this, "RelatingActor");
					}							
					else
					{
						_IsActingUpon = new List<IfcRelAssignsToActor>();
					}
				}
				return _IsActingUpon;
			}
			set
			{
				_IsActingUpon = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_TheActor = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_TheActor, _StepId, _AttributeNo++, ref _StepRepresentation); // TheActor
		}//GenerateStepRepresentation
	}
}
