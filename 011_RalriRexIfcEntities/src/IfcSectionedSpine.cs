/*
 * Geometry item made of a spine curve plus lists of cross-section profiles and their 3D
 * placements. Parsing reads the curve reference and then the two reference lists as the attributes
 * after the base item. Generation writes them back in the same order. Both list properties create
 * empty lists on demand when nothing has been assigned.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcSectionedSpine : IfcGeometricRepresentationItem
    {
        #region Fields

        protected IfcCompositeCurve _SpineCurve;
        protected List<IfcProfileDef> _CrossSections;
        protected List<IfcAxis2Placement3D> _CrossSectionPositions;
        #endregion

        #region Properties

        public IfcCompositeCurve SpineCurve
        {
            get => _SpineCurve;
            set => _SpineCurve = value;
        }

        public List<IfcProfileDef> CrossSections
        {
            get
            {
                // Creating the list on demand lets code build a spine by adding profiles without
                // assigning a list first.
                if (_CrossSections == null)
                {
                    _CrossSections = new List<IfcProfileDef>();
                }
                return _CrossSections;
            }
            set
            {
                _CrossSections = value;
            }
        }

        public List<IfcAxis2Placement3D> CrossSectionPositions
        {
            get
            {
                if (_CrossSectionPositions == null)
                {
                    _CrossSectionPositions = new List<IfcAxis2Placement3D>();
                }
                return _CrossSectionPositions;
            }
            set
            {
                _CrossSectionPositions = value;
            }
        }

        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);


            // The curve is a single reference and comes before the two lists, so it takes the
            // first own position.
            _SpineCurve = ifcFile.GetReferenceItem<IfcCompositeCurve>(_StepId, _AttributeNo++,
                ref _StepRepresentation);

            _CrossSections = ifcFile.GetSetOfReferenceItems<IfcProfileDef>(_StepId, _AttributeNo++,
                ref _StepRepresentation);

            // Positions are read as a separate list from the attribute right after the profiles.
            // Each list is filled from its own attribute, and both replace whatever the fields
            // held before.
            _CrossSectionPositions = ifcFile.GetSetOfReferenceItems<IfcAxis2Placement3D>(_StepId, _AttributeNo++,
                ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_SpineCurve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

            // Sets are written with RepresentSetOf rather than RepresentAttribute. Like the parse,
            // these calls pass the backing fields, not the lazy properties.
            ifcFile.RepresentSetOf(_CrossSections, _StepId, _AttributeNo++, ref _StepRepresentation);

            ifcFile.RepresentSetOf(_CrossSectionPositions, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion Methods
    }
}
