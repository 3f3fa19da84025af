/*
 * Adds an optional anchor type to a reinforcing element, read and written as the single attribute
 * after those of IfcReinforcingElement.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTendonAnchor : IfcReinforcingElement 
    {
        protected IfcTendonAnchorTypeEnum? _PredefinedType;
        public IfcTendonAnchorTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Cast to the nullable enum so an anchor with no type stays null; COUPLER is the enum
            // member passed to the reader, not a value assigned here.
            _PredefinedType = (IfcTendonAnchorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTendonAnchorTypeEnum.COUPLER); // 9
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 OPTIONAL TendonAnchorTypeEnum
        }
    }
}
