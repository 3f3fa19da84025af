/*
 * Stores a life-cycle phase label and an optional predefined type for a control object, handled
 * after the inherited IfcControl attributes in the same order on read and write.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPerformanceHistory : IfcControl
    {
        protected IfcLabel _LifeCyclePhase = null;
        /// <summary>
        /// Nullable, so a record without a predefined type can be held without choosing an enum
        /// member.
        /// </summary>
        protected IfcPerformanceHistoryTypeEnum? _PredefinedType = null;

        public IfcLabel LifeCyclePhase
        {
            get { return _LifeCyclePhase;}
            set { _LifeCyclePhase = value;}
        }
        public IfcPerformanceHistoryTypeEnum? PredefinedType 
        {
            get { return _PredefinedType;}
            set { _PredefinedType = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            _LifeCyclePhase = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // LifeCyclePhase takes the first own position and PredefinedType the second; the
            // as-cast leaves the type null when the item is null or of another enum.
            _PredefinedType = ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcPerformanceHistoryTypeEnum.USERDEFINED) as IfcPerformanceHistoryTypeEnum?;
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_LifeCyclePhase, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);

        }
    }
}
