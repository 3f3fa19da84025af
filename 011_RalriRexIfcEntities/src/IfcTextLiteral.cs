/*
 * Places presentable text at an axis placement with a text path. These three attributes are read
 * and written after those of IfcGeometricRepresentationItem, in the same order in both methods.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTextLiteral : IfcGeometricRepresentationItem 
    {
        protected IfcPresentableText _Literal;
        public IfcPresentableText Literal { get { return _Literal; } set { _Literal = value; } }
        protected IfcAxis2Placement _Placement;
        public IfcAxis2Placement Placement { get { return _Placement; } set { _Placement = value; } }
        /// <summary>
        /// DOWN applies only to objects built in code; parsing always overwrites it with the cast
        /// enum, and LEFT in the parse call is the member handed to the reader.
        /// </summary>
        protected IfcTextPath _Path = IfcTextPath.DOWN;
        public IfcTextPath Path { get { return _Path; } set { _Path = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Literal = ifcFile.GetTypedItem<IfcPresentableText>(_StepId, _AttributeNo++, ref _StepRepresentation); // 0
            // Placement is a select type, so it is read through GetSelectItem rather than the
            // typed or reference getters.
            _Placement = ifcFile.GetSelectItem<IfcAxis2Placement>(_StepId, _AttributeNo++, ref _StepRepresentation); // 1
            _Path = (IfcTextPath)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTextPath.LEFT); // 2
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Literal, _StepId, _AttributeNo++, ref _StepRepresentation); // 0
            ifcFile.RepresentAttribute(_Placement, _StepId, _AttributeNo++, ref _StepRepresentation); // 1
            ifcFile.RepresentAttribute(_Path, _StepId, _AttributeNo++, ref _StepRepresentation); // 2 TextPath
        }
    }
}
