/*
 * Represents a constraint metric: a comparison benchmark, a value source label, a data value of a
 * select type and a reference path. These are exchanged with the STEP record after the constraint
 * base attributes. Each attribute uses the reader that fits its kind (enum, typed value, select or
 * entity reference), and the writes follow the same order.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMetric : IfcConstraint
    {
        #region Attributes

        /// <summary>
        /// EQUALTO is what an object built in code keeps until a parse or setter replaces it.
        /// </summary>
        protected IfcBenchmarkEnum _Benchmark = IfcBenchmarkEnum.EQUALTO;
        public IfcBenchmarkEnum Benchmark {
            get
            {
                return _Benchmark;
            }
            set {
                _Benchmark = value;
            }
        }

        protected IfcLabel _ValueSource;
        public IfcLabel ValueSource {
            get
            {
                return _ValueSource;
            }
            set {
                _ValueSource = value;
            }
        }

        protected IfcMetricValueSelect _DataValue;
        public IfcMetricValueSelect DataValue {
            get
            {
                return _DataValue;
            }
            set {
                _DataValue = value;
            }
        }

        protected IfcReference _ReferencePath;
        public IfcReference ReferencePath {
            get
            {
                return _ReferencePath;
            }
            set {
                _ReferencePath = value;
            }
        }
        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The benchmark is the first attribute after the inherited ones, so this read must
            // stay directly after the base call.
            _Benchmark = (IfcBenchmarkEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBenchmarkEnum.GREATERTHAN);
            _ValueSource = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // A select can hold one of several value types, so it goes through GetSelectItem
            // rather than the typed reader.
            _DataValue = ifcFile.GetSelectItem<IfcMetricValueSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ReferencePath = ifcFile.GetReferenceItem<IfcReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Benchmark, source, value, path: the order the parse reads them, so each lands at the
            // same position.
            ifcFile.RepresentAttribute(_Benchmark, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ValueSource, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_DataValue, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ReferencePath, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        public IfcMetric() {

        }
        #endregion
    }
}
