using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// An IfcDiscreteAccessoryType is an element that may be attached to a structural member, such as a plate or a nail.  These are typically used as temporary structures.
    /// </summary>
    public class IfcDiscreteAccessoryType : IfcElementComponentType
    {
        protected IfcDiscreteAccessoryTypeEnum _PredefinedType = IfcDiscreteAccessoryTypeEnum.NOTDEFINED;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcDiscreteAccessoryTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read with GetEnumItem and cast straight to the enum. The write below uses the next
            // position after the base attributes.
            this._PredefinedType = (IfcDiscreteAccessoryTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDiscreteAccessoryTypeEnum.ANCHORPLATE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
