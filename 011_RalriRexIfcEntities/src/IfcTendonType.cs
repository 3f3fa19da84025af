/*
 * Describes a tendon type by a required predefined category plus an optional nominal diameter,
 * cross-section area and sheath diameter, all stored after the attributes of
 * IfcReinforcingElementType. Parse and generate handle these four in one order and share the
 * attribute counter with the base class. The generator therefore continues from wherever the base
 * writes end.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTendonType : IfcReinforcingElementType 
    {
        /// <summary>
        /// Unlike the nullable field in IfcTendon, this one always holds a member, NOTDEFINED until
        /// it is set or parsed.
        /// </summary>
        protected IfcTendonTypeEnum _PredefinedType = IfcTendonTypeEnum.NOTDEFINED;
        public IfcTendonTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        protected IfcPositiveLengthMeasure _NominalDiameter;
        public IfcPositiveLengthMeasure NominalDiameter { get { return _NominalDiameter; } set { _NominalDiameter = value; } }
        protected IfcAreaMeasure _CrossSectionArea;
        public IfcAreaMeasure CrossSectionArea { get { return _CrossSectionArea; } set { _CrossSectionArea = value; } }
        protected IfcPositiveLengthMeasure _SheathDiameter;
        public IfcPositiveLengthMeasure SheathDiameter { get { return _SheathDiameter; } set { _SheathDiameter = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Uses plain GetEnumItem with a non-nullable cast, matching the non-nullable field;
            // BAR is the enum member passed to the reader.
            _PredefinedType = (IfcTendonTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTendonTypeEnum.BAR); // 9
            _NominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 10
            _CrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 11
            // SheathDiameter and NominalDiameter are both positive length measures, so only their
            // positions in this sequence keep them apart.
            _SheathDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 12
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 TendonTypeEnum
            ifcFile.RepresentAttribute(_NominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation); // 10 OPTIONAL 
            ifcFile.RepresentAttribute(_CrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation); // 11 OPTIONAL 
            ifcFile.RepresentAttribute(_SheathDiameter, _StepId, _AttributeNo++, ref _StepRepresentation); // 12 OPTIONAL 
        }
    }
}
