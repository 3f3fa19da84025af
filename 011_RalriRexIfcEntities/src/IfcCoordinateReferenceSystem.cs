/*
 * Abstract base for a coordinate reference system: a name, a description and two datum
 * identifiers. No entity base class handles earlier attributes, so these four are read from and
 * written to positions 1 to 4 of the record. HasCoordinateOperation is the inverse side of
 * IfcCoordinateOperation.SourceCRS and never appears in the STEP record. It is gathered on first
 * read from the file being imported, or starts empty when no import is running, and is kept in the
 * field from then on.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcCoordinateReferenceSystem : RalriRexBaseObject
    {
        protected IfcLabel _Name;
        protected IfcText _Description;
        protected IfcIdentifier _GeodeticDatum;
        protected IfcIdentifier _VerticalDatum;
        /// <summary>
        /// A null value means the inverse list has not been built yet; it does not mean the list is
        /// empty.
        /// </summary>
        protected List<IfcCoordinateOperation> _HasCoordinateOperation;

        public IfcLabel Name { set { _Name = value; } get { return _Name; } }
        public IfcText Description { set { _Description = value; } get { return _Description; } }
        public IfcIdentifier GeodeticDatum { set { _GeodeticDatum = value; } get { return _GeodeticDatum; } }
        public IfcIdentifier VerticalDatum { set { _VerticalDatum = value; } get { return _VerticalDatum; } }
        /// <summary>
        /// The string SourceCRS names the attribute on IfcCoordinateOperation that points back
        /// here. Only operations that use this system as their source are collected; operations
        /// that name it only as TargetCRS are not.
        /// </summary>
        public List<IfcCoordinateOperation> HasCoordinateOperation
        {
            set { _HasCoordinateOperation = value; }

            get
            {
                if (_HasCoordinateOperation == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                        _HasCoordinateOperation = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcCoordinateOperation>(this, "SourceCRS");
                    else
                        _HasCoordinateOperation = new List<IfcCoordinateOperation>();
                }
                return _HasCoordinateOperation;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // There is no base call, so counting starts at 1 with Name and ends at 4 with
            // VerticalDatum.
            _AttributeNo = 1;
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _GeodeticDatum = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VerticalDatum = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The order matches the reads above one for one; Description is text while the two
            // datums are identifiers, so reordering them would change which value lands at each
            // position.
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_GeodeticDatum, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_VerticalDatum, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
