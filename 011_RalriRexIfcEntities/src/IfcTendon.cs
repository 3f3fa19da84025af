/*
 * Carries a tendon's physical properties and maps them to STEP attributes after those of
 * IfcReinforcingElement. These are the type, diameter, area, tension force, prestress, friction,
 * anchorage slip and minimum curvature radius. Parsing resets the shared counter, lets the base
 * read its attributes, then reads these eight in sequence. Generating writes the same eight in the
 * same order, starting from the counter left by the base call. Apart from the optional type, every
 * value is a measure wrapper read through the typed getter.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTendon : IfcReinforcingElement 
    {
        /// <summary>
        /// Nullable, unlike the field in IfcTendonType, so a tendon can leave its type unset; there
        /// is no NOTDEFINED initializer, so a new object starts with null.
        /// </summary>
        protected IfcTendonTypeEnum? _PredefinedType;
        public IfcTendonTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        protected IfcPositiveLengthMeasure _NominalDiameter;
        public IfcPositiveLengthMeasure NominalDiameter { get { return _NominalDiameter; } set { _NominalDiameter = value; } }
        protected IfcAreaMeasure _CrossSectionArea;
        public IfcAreaMeasure CrossSectionArea { get { return _CrossSectionArea; } set { _CrossSectionArea = value; } }
        protected IfcForceMeasure _TensionForce;
        public IfcForceMeasure TensionForce { get { return _TensionForce; } set { _TensionForce = value; } }
        protected IfcPressureMeasure _PreStress;
        public IfcPressureMeasure PreStress { get { return _PreStress; } set { _PreStress = value; } }
        protected IfcNormalisedRatioMeasure _FrictionCoefficient;
        public IfcNormalisedRatioMeasure FrictionCoefficient { get { return _FrictionCoefficient; } set { _FrictionCoefficient = value; } }
        protected IfcPositiveLengthMeasure _AnchorageSlip;
        public IfcPositiveLengthMeasure AnchorageSlip { get { return _AnchorageSlip; } set { _AnchorageSlip = value; } }
        protected IfcPositiveLengthMeasure _MinCurvatureRadius;
        public IfcPositiveLengthMeasure MinCurvatureRadius { get { return _MinCurvatureRadius; } set { _MinCurvatureRadius = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The reader's result is cast to the nullable enum so an unset type can stay null; BAR
            // is the enum member handed to the reader alongside the position.
            _PredefinedType = (IfcTendonTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTendonTypeEnum.BAR); // 9
            // NominalDiameter, AnchorageSlip and MinCurvatureRadius all use
            // IfcPositiveLengthMeasure, so swapping two of these lines would still compile while
            // storing values in the wrong fields.
            _NominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 10
            _CrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 11
            _TensionForce = ifcFile.GetTypedItem<IfcForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 12
            _PreStress = ifcFile.GetTypedItem<IfcPressureMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 13
            _FrictionCoefficient = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 14
            _AnchorageSlip = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 15
            _MinCurvatureRadius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 16
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The order of writes mirrors the parse exactly; the nullable enum goes to the writer
            // as it is, null included.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 OPTIONAL TendonTypeEnum
            ifcFile.RepresentAttribute(_NominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation); // 10 OPTIONAL 
            ifcFile.RepresentAttribute(_CrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation); // 11 OPTIONAL 
            ifcFile.RepresentAttribute(_TensionForce, _StepId, _AttributeNo++, ref _StepRepresentation); // 12 OPTIONAL 
            ifcFile.RepresentAttribute(_PreStress, _StepId, _AttributeNo++, ref _StepRepresentation); // 13 OPTIONAL 
            ifcFile.RepresentAttribute(_FrictionCoefficient, _StepId, _AttributeNo++, ref _StepRepresentation); // 14 OPTIONAL 
            ifcFile.RepresentAttribute(_AnchorageSlip, _StepId, _AttributeNo++, ref _StepRepresentation); // 15 OPTIONAL 
            ifcFile.RepresentAttribute(_MinCurvatureRadius, _StepId, _AttributeNo++, ref _StepRepresentation); // 16 OPTIONAL 
        }
    }
}
