/*
 * Holds reinforcement data for a section: start and end positions along the member, a transverse
 * position, a bar role, the section it applies to and a list of bar property entities. After the
 * predefined-properties base, these six values are parsed and generated as consecutive STEP
 * attributes in field order. The list property creates an empty list on first access, while parse
 * and generate use the backing field directly.
 */
using System.Collections.Generic;
using RalriRex;
namespace RalriRex.IfcEntities
{
    public class IfcSectionReinforcementProperties : IfcPreDefinedProperties
    {
        #region Fields

        protected IfcLengthMeasure _LongitudinalStartPosition = 0.0;
        protected IfcLengthMeasure _LongitudinalEndPosition = 0.0;
        /// <summary>
        /// Unlike the two positions above, this one has no explicit 0.0 initializer and keeps the
        /// type's default until parsed.
        /// </summary>
        protected IfcLengthMeasure _TransversePosition;
        /// <summary>
        /// Starts as NOTDEFINED; parsing replaces it with the member read from the file.
        /// </summary>
        protected IfcReinforcingBarRoleEnum _ReinforcementRole = IfcReinforcingBarRoleEnum.NOTDEFINED;
        protected IfcSectionProperties _SectionDefinition;
        protected List<IfcReinforcementBarProperties> _CrossSectionReinforcementDefinitions;

        #endregion



        #region Properties

        public IfcLengthMeasure LongitudinalStartPosition
        {
            get => _LongitudinalStartPosition;
            set => _LongitudinalStartPosition = value;
        }

        public IfcLengthMeasure LongitudinalEndPosition
        {
            get => _LongitudinalEndPosition;
            set => _LongitudinalEndPosition = value;
        }

        public IfcLengthMeasure TransversePosition
        {
            get => _TransversePosition;
            set => _TransversePosition = value;
        }

        public IfcReinforcingBarRoleEnum ReinforcementRole
        {
            get => _ReinforcementRole;
            set => _ReinforcementRole = value;
        }

        public IfcSectionProperties SectionDefinition
        {
            get => _SectionDefinition;
            set => _SectionDefinition = value;
        }

        public List<IfcReinforcementBarProperties> CrossSectionReinforcementDefinitions
        {
            // Creates and stores an empty list when none is set, so callers can add items without
            // a null check. Assigning null makes the next get create a fresh empty list.
            get
            {
                if (_CrossSectionReinforcementDefinitions == null)
                {
                    _CrossSectionReinforcementDefinitions = new List<IfcReinforcementBarProperties>();
                }
                return _CrossSectionReinforcementDefinitions;
            }
            set
            {
                _CrossSectionReinforcementDefinitions = value;
            }
        }
        #endregion Properties

        #region Methods



        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // The three length measures come first, in this order. Each read takes the counter's
            // current position and advances it by one, so the role is read at the fourth own
            // position.
            _LongitudinalStartPosition = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LongitudinalEndPosition = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TransversePosition = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);

            _ReinforcementRole = (IfcReinforcingBarRoleEnum)
                ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingBarRoleEnum.MAIN);

            _SectionDefinition = ifcFile.GetReferenceItem<IfcSectionProperties>(_StepId, _AttributeNo++, ref _StepRepresentation);

            // The set reader's list replaces any list built earlier through the property.
            _CrossSectionReinforcementDefinitions = ifcFile.GetSetOfReferenceItems<IfcReinforcementBarProperties>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_LongitudinalStartPosition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LongitudinalEndPosition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TransversePosition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ReinforcementRole, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SectionDefinition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The backing field is passed directly, so a list never set or read through the
            // property reaches RepresentSetOf as null.
            ifcFile.RepresentSetOf(_CrossSectionReinforcementDefinitions, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion Methods
    }
}
