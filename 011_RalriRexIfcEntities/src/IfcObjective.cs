/*
 * Represents an objective constraint with four attributes stored after the constraint base
 * attributes. They are a set of benchmark constraints, an optional logical aggregator, an
 * objective qualifier and a user-defined qualifier label. The parse and write methods keep these
 * four in one order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcObjective : IfcConstraint
    {
        #region Attributes

        /// <summary>
        /// NOTDEFINED is kept by objects built in code until a parse or setter replaces it.
        /// </summary>
        protected IfcObjectiveEnum _ObjectiveQualifier = IfcObjectiveEnum.NOTDEFINED;
        public IfcObjectiveEnum ObjectiveQualifier {
            get
            {
                return _ObjectiveQualifier;
            }
            set {
                _ObjectiveQualifier = value;
            }
        }

        protected IfcLabel _UserDefinedQualifier;
        public IfcLabel UserDefinedQualifier {
            get
            {
                return _UserDefinedQualifier;
            }
            set {
                _UserDefinedQualifier = value;
            }
        }
        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        protected List<IfcConstraint> _BenchmarkValues;
        public List<IfcConstraint> BenchmarkValues {
            get
            {
                // The getter swaps a null field for a new empty list, so callers reading through
                // the property always get a list; this list is not filled from any import.
                if (_BenchmarkValues == null)
                {
                    _BenchmarkValues = new List<IfcConstraint>();
                }

                return _BenchmarkValues;
            }
            set
            {
                _BenchmarkValues = value;
            }
        }

        protected IfcLogicalOperatorEnum? _LogicalAggregator;
        public IfcLogicalOperatorEnum? LogicalAggregator {
            get
            {
                return _LogicalAggregator;
            }
            set {
                _LogicalAggregator = value;
            }
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Benchmark values come first after the inherited attributes and are read as a set of
            // entity references.
            _BenchmarkValues = ifcFile.GetSetOfReferenceItems<IfcConstraint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The aggregator is nullable, so it uses the nullable enum reader and cast.
            _LogicalAggregator = (IfcLogicalOperatorEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLogicalOperatorEnum.LOGICALAND);
            _ObjectiveQualifier = (IfcObjectiveEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcObjectiveEnum.CODECOMPLIANCE);
            _UserDefinedQualifier = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The order here (benchmarks, aggregator, qualifier, label) must match the parse; the
            // set is written from the field, not the property.
            ifcFile.RepresentSetOf<IfcConstraint>(_BenchmarkValues, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_LogicalAggregator, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ObjectiveQualifier, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_UserDefinedQualifier, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcObjective() {

        }
        #endregion
    }
}
