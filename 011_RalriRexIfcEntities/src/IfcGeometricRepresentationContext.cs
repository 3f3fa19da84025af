/*
 * Holds a representation context's geometric settings: dimension count, precision, world
 * coordinate placement and an optional true-north direction. It reads and writes them as the four
 * attributes that follow the base context's. Two reverse links are not stored in the record:
 * sub-contexts naming this one as parent, and coordinate operations naming it as source. Each is
 * built on first access, by scanning the imported file while an import runs and as an empty list
 * otherwise.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGeometricRepresentationContext : IfcRepresentationContext
    {
        #region Inverse Attributes
        #endregion
        #region Attributes
        /// <summary>
        /// Initialised from the literal 0 through the dimension-count type's conversion; parsing
        /// replaces it.
        /// </summary>
        protected IfcDimensionCount _CoordinateSpaceDimension = 0;
        public IfcDimensionCount CoordinateSpaceDimension { get => _CoordinateSpaceDimension; set => _CoordinateSpaceDimension = value; }
        protected IfcReal _Precision;
        public IfcReal Precision { get => _Precision; set => _Precision = value; }

        protected IfcAxis2Placement _WorldCoordinateSystem;
        public IfcAxis2Placement WorldCoordinateSystem { get => _WorldCoordinateSystem; set => _WorldCoordinateSystem = value; }

        protected IfcDirection _TrueNorth;
        public IfcDirection TrueNorth { get => _TrueNorth; set => _TrueNorth = value; }

        /// <summary>
        /// The scan string is the ParentContext attribute of IfcGeometricRepresentationSubContext,
        /// so the two names must stay the same.
        /// </summary>
        protected List<IfcGeometricRepresentationSubContext> _HasSubContexts;
        public List<IfcGeometricRepresentationSubContext> HasSubContexts
        {
            get
            {
                // The list is built only once; after assignment, later reads return the same list
                // even if more sub-contexts point here later.
                if (_HasSubContexts == null)
                {
                    // During an import the list is gathered from the file being read. Outside an
                    // import it starts empty and callers add to the list returned.
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasSubContexts = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcGeometricRepresentationSubContext>(this, "ParentContext");
                    }
                    else
                        _HasSubContexts = new List<IfcGeometricRepresentationSubContext>();

                }
                return _HasSubContexts;
            }
            set => _HasSubContexts = value;
        }
        #endregion

        #region Inverse Attributes
        protected List<IfcCoordinateOperation> _HasCoordinateOperation;
        public List<IfcCoordinateOperation> HasCoordinateOperation
        {
            get
            {
                if (_HasCoordinateOperation == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Collects coordinate operations whose SourceCRS attribute refers to this
                        // context, then caches them like HasSubContexts.
                        _HasCoordinateOperation = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcCoordinateOperation>(this, "SourceCRS");
                    }
                    else
                        _HasCoordinateOperation = new List<IfcCoordinateOperation>();
                }
                return _HasCoordinateOperation;
            }
            set => _HasCoordinateOperation = value;
        }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The four reads follow the base attributes in the order dimension, precision,
            // placement, true north, and the writes below must use the same order.
            _CoordinateSpaceDimension = ifcFile.GetTypedItem<IfcDimensionCount>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Precision = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The placement is a select, so it is read with the select reader rather than as a
            // plain reference.
            _WorldCoordinateSystem = ifcFile.GetSelectItem<IfcAxis2Placement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TrueNorth = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_CoordinateSpaceDimension, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Precision, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_WorldCoordinateSystem, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TrueNorth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
