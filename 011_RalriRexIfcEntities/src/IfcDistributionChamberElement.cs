/*
 * Represents a distribution chamber occurrence whose only own attribute is an optional
 * PredefinedType, parsed and written after the attributes of IfcDistributionFlowElement.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcDistributionChamberElement defines a volume of space that is used to house distribution element such as terminal units, that are not specifically defined as elements.
    /// </summary>
    public class IfcDistributionChamberElement : IfcDistributionFlowElement
    {
        /// <summary>
        /// Nullable, so the entity can carry no predefined type at all; it stays null until parsed
        /// or set.
        /// </summary>
        protected IfcDistributionChamberElementTypeEnum? _PredefinedType;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcDistributionChamberElementTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The result is cast to the nullable enum, so null remains possible here, unlike in
            // the non-nullable field of IfcDistributionChamberElementType.
            this._PredefinedType = (IfcDistributionChamberElementTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDistributionChamberElementTypeEnum.FORMEDDUCT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
