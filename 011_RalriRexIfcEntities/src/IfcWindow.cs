/*
 * Maps a window occurrence to a STEP record. It holds two overall dimensions, two nullable enums
 * for the predefined and partitioning types, and a label for a user-defined partitioning, all
 * following the building-element attributes. Parse and generate handle these five values in the
 * same order, and each step advances the shared counter. Reordering one side alone would shift
 * every later value.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWindow : IfcBuildingElement
    {
        /// <summary>
        /// The overall sizes have no initializer, so they hold their type's default until they are
        /// parsed or set.
        /// </summary>
        protected IfcPositiveLengthMeasure _OverallHeight;
        public IfcPositiveLengthMeasure OverallHeight
        {
            get { return this._OverallHeight; }
            set { this._OverallHeight = value; }
        }
        protected IfcPositiveLengthMeasure _OverallWidth;
        public IfcPositiveLengthMeasure OverallWidth
        {
            get { return this._OverallWidth; }
            set { this._OverallWidth = value; }
        }
        protected IfcWindowTypeEnum? _PredefinedType;
        public IfcWindowTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }
        protected IfcWindowTypePartitioningEnum? _PartitioningType;
        public IfcWindowTypePartitioningEnum? PartitioningType
        {
            get { return this._PartitioningType; }
            set { this._PartitioningType = value; }
        }
        protected IfcLabel _UserDefinedPartitioningType;
        public IfcLabel UserDefinedPartitioningType
        {
            get { return this._UserDefinedPartitioningType; }
            set { this._UserDefinedPartitioningType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Worked trace: with the counter at n after the base call, height is read at n, width
            // at n+1, the predefined type at n+2, the partitioning type at n+3 and the label at
            // n+4, leaving the counter at n+5.
            this._OverallHeight = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._OverallWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._PredefinedType = (IfcWindowTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcWindowTypeEnum.WINDOW);
            this._PartitioningType = (IfcWindowTypePartitioningEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcWindowTypePartitioningEnum.SINGLE_PANEL);
            // The label is read with the typed-value helper, like the lengths, not with an enum
            // helper.
            this._UserDefinedPartitioningType = ifcFile.GetTypedItem<IfcLabel>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._OverallHeight, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._OverallWidth, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._PartitioningType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._UserDefinedPartitioningType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
