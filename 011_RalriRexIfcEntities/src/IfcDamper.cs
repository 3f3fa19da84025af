using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// An IfcDamper is a type of buildings equipment that is used to control the flow of air, including closed loop systems.  A damper could be in duct mounted,  in air handling casing, on terminal equipment.  
    /// </summary>
    public class IfcDamper : IfcFlowController
    {
        /// <summary>
        /// Null until parsed or set.
        /// </summary>
        protected IfcDamperTypeEnum? _PredefinedType;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcDamperTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Uses GetNullableEnumItem so the attribute can come back as null. The enum value
            // passed is an argument to that call.
            this._PredefinedType = (IfcDamperTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDamperTypeEnum.BACKDRAFTDAMPER);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The nullable value goes to RepresentAttribute as is, including null.
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
