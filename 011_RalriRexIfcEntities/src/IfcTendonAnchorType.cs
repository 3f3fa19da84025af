/*
 * Gives a tendon anchor type its required predefined category, parsed and written as the one
 * attribute after those of IfcReinforcingElementType.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTendonAnchorType : IfcReinforcingElementType 
    {
        /// <summary>
        /// Non-nullable, starting at NOTDEFINED for objects created in code; a parse always
        /// replaces it with the enum cast from the record.
        /// </summary>
        protected IfcTendonAnchorTypeEnum _PredefinedType = IfcTendonAnchorTypeEnum.NOTDEFINED;
        public IfcTendonAnchorTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcTendonAnchorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTendonAnchorTypeEnum.COUPLER); // 9
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 TendonAnchorTypeEnum
        }
    }
}
