/*
 * Extends task timing with a recurrence pattern, read and written as the one attribute after all
 * of IfcTaskTime's, using the counter that the base methods leave behind.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTaskTimeRecurring : IfcTaskTime 
    {
        protected IfcRecurrencePattern _Recurrence;
        public IfcRecurrencePattern Recurrence { get { return _Recurrence; } set { _Recurrence = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Recurrence is read as a reference to another entity through GetReferenceItem, not as
            // a typed value like the inherited timing fields.
            _Recurrence = ifcFile.GetReferenceItem<IfcRecurrencePattern>(_StepId, _AttributeNo++, ref _StepRepresentation); // 21
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Recurrence, _StepId, _AttributeNo++, ref _StepRepresentation); // 21
        }
    }
}
