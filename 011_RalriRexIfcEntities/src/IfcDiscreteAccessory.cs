using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// An IfcDiscreteAccessory is an element that may be attached to a structural member, such as a plate or a nail.  These are typically used as temporary structures.
    /// </summary>
    public class IfcDiscreteAccessory : IfcElementComponent
    {
        protected IfcDiscreteAccessoryTypeEnum? _PredefinedType;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcDiscreteAccessoryTypeEnum? PredefinedType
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
            this._PredefinedType = (IfcDiscreteAccessoryTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDiscreteAccessoryTypeEnum.ANCHORPLATE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
