using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// An IfcDamperType is a type of buildings equipment that is used to control the flow of air, including closed loop systems.  A damper could be in duct mounted,  in air handling casing, on terminal equipment.  
    /// </summary>
    public class IfcDamperType : IfcFlowControllerType
    {
        /// <summary>
        /// NOTDEFINED is the value before parsing.
        /// </summary>
        protected IfcDamperTypeEnum _PredefinedType = IfcDamperTypeEnum.NOTDEFINED;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcDamperTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read with GetEnumItem rather than the nullable form, so the result is cast straight
            // to the enum.
            this._PredefinedType = (IfcDamperTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDamperTypeEnum.BACKDRAFTDAMPER);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written at the next position after the base attributes, matching the parse.
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
