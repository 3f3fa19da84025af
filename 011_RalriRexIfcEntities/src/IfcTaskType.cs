/*
 * Describes a task type by a predefined category and an optional work method. Both are read and
 * written after the attributes of IfcTypeProcess, in one fixed order that the two methods share.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTaskType : IfcTypeProcess 
    {
        /// <summary>
        /// NOTDEFINED holds only for objects built in code; parsing always overwrites the field
        /// with the value cast from the record.
        /// </summary>
        protected IfcTaskTypeEnum _PredefinedType = IfcTaskTypeEnum.NOTDEFINED;
        public IfcTaskTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        protected IfcLabel _WorkMethod;
        public IfcLabel WorkMethod { get { return _WorkMethod; } set { _WorkMethod = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A non-nullable enum read: the result is cast straight to IfcTaskTypeEnum, and
            // ATTENDANCE is the enum member handed to the reader, not a default assigned here.
            _PredefinedType = (IfcTaskTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTaskTypeEnum.ATTENDANCE); // 9
            _WorkMethod = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation); // 10
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 TaskTypeEnum
            ifcFile.RepresentAttribute(_WorkMethod, _StepId, _AttributeNo++, ref _StepRepresentation); // 10 OPTIONAL
        }
    }
}
