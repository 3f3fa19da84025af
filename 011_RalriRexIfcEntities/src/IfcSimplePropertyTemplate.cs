/*
 * Describes a template for simple properties: an optional template kind, two measure type labels,
 * an enumeration reference, primary and secondary units, an expression label and an optional
 * access state. Parsing reads these eight values in a fixed order after the inherited attributes.
 * Generation writes them back in the same order, so the two methods must change together or values
 * shift into the wrong positions.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSimplePropertyTemplate : IfcPropertyTemplate
    {
        #region Attributes

        /// <summary>
        /// Nullable, so a template without a declared kind stays null after parsing and is passed
        /// to the writer as null.
        /// </summary>
        protected IfcSimplePropertyTemplateTypeEnum? _TemplateType;

        public IfcSimplePropertyTemplateTypeEnum? TemplateType
        {
            get { return _TemplateType; }
            set { _TemplateType = value; }
        }

        protected IfcLabel _PrimaryMeasureType;

        public IfcLabel PrimaryMeasureType
        {
            get { return _PrimaryMeasureType; }
            set { _PrimaryMeasureType = value; }
        }

        protected IfcLabel _SecondaryMeasureType;

        public IfcLabel SecondaryMeasureType
        {
            get { return _SecondaryMeasureType; }
            set { _SecondaryMeasureType = value; }
        }

        /// <summary>
        /// Read with the reference reader rather than the typed reader, so it points at another
        /// entity rather than holding a plain value.
        /// </summary>
        protected IfcPropertyEnumeration _Enumerators;

        public IfcPropertyEnumeration Enumerators
        {
            get { return _Enumerators; }
            set { _Enumerators = value; }
        }

        /// <summary>
        /// Read as a select item typed IfcUnit; the secondary unit uses the same reader, and each
        /// fills its own position.
        /// </summary>
        protected IfcUnit _PrimaryUnit;

        public IfcUnit PrimaryUnit
        {
            get { return _PrimaryUnit; }
            set { _PrimaryUnit = value; }
        }

        protected IfcUnit _SecondaryUnit;

        public IfcUnit SecondaryUnit
        {
            get { return _SecondaryUnit; }
            set { _SecondaryUnit = value; }
        }

        protected IfcLabel _Expression;

        public IfcLabel Expression
        {
            get { return _Expression; }
            set { _Expression = value; }
        }

        /// <summary>
        /// Nullable like TemplateType, so an unset access state survives a read and write as null.
        /// </summary>
        protected IfcStateEnum? _AccessState;

        public IfcStateEnum? AccessState
        {
            get { return _AccessState; }
            set { _AccessState = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // After the base call the counter sits past the inherited attributes, so TemplateType
            // takes the first position this class owns.
            base.ParceStepRepresentation(ifcFile);

            // Each read consumes one position through _AttributeNo++, so inserting, removing or
            // reordering one of these eight lines shifts every later attribute.
            _TemplateType = (IfcSimplePropertyTemplateTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSimplePropertyTemplateTypeEnum.P_SINGLEVALUE);
            _PrimaryMeasureType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SecondaryMeasureType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Enumerators = ifcFile.GetReferenceItem<IfcPropertyEnumeration>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PrimaryUnit = ifcFile.GetSelectItem<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SecondaryUnit = ifcFile.GetSelectItem<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Expression = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // AccessState is the eighth and last position this class reads.
            _AccessState = (IfcStateEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStateEnum.READWRITE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Base output first brings the counter to the same position TemplateType had when it
            // was parsed.
            base.GenerateStepRepresentation(ifcFile);
            // The eight writes mirror the eight reads above one for one; nullable fields are
            // passed as they are, including null.
            ifcFile.RepresentAttribute(_TemplateType, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_PrimaryMeasureType, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SecondaryMeasureType, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Enumerators, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_PrimaryUnit, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SecondaryUnit, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Expression, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_AccessState, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
