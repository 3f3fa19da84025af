/*
 * Holds the shared predefined type for distribution chamber elements, reading and writing it as
 * the attribute that follows those of IfcDistributionFlowElementType in the STEP record.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcDistributionChamberElementType defines commonly shared information for occurrences of distribution chamber element.
    /// </summary>
    public class IfcDistributionChamberElementType : IfcDistributionFlowElementType
    {
        /// <summary>
        /// Not nullable, unlike IfcDistributionChamberElement, so a fresh instance reports
        /// NOTDEFINED until parsing or a setter overwrites it.
        /// </summary>
        protected IfcDistributionChamberElementTypeEnum _PredefinedType = IfcDistributionChamberElementTypeEnum.NOTDEFINED;

        [Browsable(true), DisplayName("Predefined Type"), Category("")]
        public IfcDistributionChamberElementTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            this._PredefinedType = (IfcDistributionChamberElementTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcDistributionChamberElementTypeEnum.FORMEDDUCT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the inherited attributes, so its position matches where
            // ParceStepRepresentation reads it.
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
