/*
 * Models a curtain wall type entity that adds one enumerated PredefinedType attribute after the
 * attributes handled by IfcBuildingElementType, reading it from its STEP record and writing it
 * back through IfcStepFile.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCurtainWallType : IfcBuildingElementType
    {
        protected IfcCurtainWallTypeEnum _PredefinedType = IfcCurtainWallTypeEnum.NOTDEFINED;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcCurtainWallTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the base call, so the value comes from the attribute position that the
            // inherited attributes leave in _AttributeNo.
            this._PredefinedType = (IfcCurtainWallTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcCurtainWallTypeEnum.USERDEFINED);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
