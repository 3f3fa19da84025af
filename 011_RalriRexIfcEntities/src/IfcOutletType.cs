/*
 * Holds the predefined type of an outlet type object as a non-nullable enum, placed after the
 * attributes of its flow terminal type base.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOutletType : IfcFlowTerminalType
    {
        /// <summary>
        /// Starts as NOTDEFINED, so a type built in code without an explicit choice still writes a
        /// concrete enum value.
        /// </summary>
        protected IfcOutletTypeEnum _PredefinedType = IfcOutletTypeEnum.NOTDEFINED;

        public IfcOutletTypeEnum PredefinedType
        {
            get { return _PredefinedType;}
            set { _PredefinedType = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // Unlike the as-cast used in IfcOutlet, the value is cast straight to the non-nullable
            // enum, so this field cannot hold null.
            _PredefinedType = (IfcOutletTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcOutletTypeEnum.AUDIOVISUALOUTLET);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
