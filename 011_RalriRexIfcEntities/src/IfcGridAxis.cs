/*
 * A grid axis pairs a tag and a curve with a SameSense flag. Unlike the other entities here, it
 * calls no base parse or write, so these three are the whole record, starting at the first
 * position. Four reverse links are built on first read: the grids using it as a U, V or W axis,
 * and the virtual intersections that reference it. During an import each comes from scanning the
 * file for entities whose named attribute refers to this axis; otherwise it starts as an empty
 * list. Either way it is cached afterwards.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGridAxis : RalriRexBaseObject
    {
        #region Attributes
        protected IfcLabel _AxisTag;
        public IfcLabel AxisTag { get => _AxisTag; set => _AxisTag = value; }
        protected IfcCurve _AxisCurve;
        public IfcCurve AxisCurve { get => _AxisCurve; set => _AxisCurve = value; }
        /// <summary>
        /// Defaults to false through the boolean type's conversion until a parse replaces it.
        /// </summary>
        protected IfcBoolean _SameSense = false;
        public IfcBoolean SameSense { get => _SameSense; set => _SameSense = value; }
        #endregion

        #region Inverse Attributes
        /// <summary>
        /// Grids whose WAxes list contains this axis; the string must match that IfcGrid property
        /// name.
        /// </summary>
        protected List<IfcGrid> _PartOfW;
        public List<IfcGrid> PartOfW
        {
            get
            {
                if (_PartOfW == null)
                {
                    // An imported file to scan exists only during an import. Otherwise a new axis
                    // starts with no grids and callers add to this list.
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _PartOfW = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcGrid>(this, "WAxes");
                    }
                    else
                        _PartOfW = new List<IfcGrid>();
                }
                return _PartOfW;
            }
            set => _PartOfW = value;
        }

        /// <summary>
        /// Same lookup against VAxes; one axis can be referenced by several grids, so the result is
        /// a list.
        /// </summary>
        protected List<IfcGrid> _PartOfV;
        public List<IfcGrid> PartOfV
        {
            get
            {
                if (_PartOfV == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _PartOfV = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcGrid>(this, "VAxes");
                    }
                    else
                        _PartOfV = new List<IfcGrid>();
                }
                return _PartOfV;
            }
            set => _PartOfV = value;
        }

        /// <summary>
        /// Same lookup against UAxes.
        /// </summary>
        protected List<IfcGrid> _PartOfU;
        public List<IfcGrid> PartOfU
        {
            get
            {
                if (_PartOfU == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _PartOfU = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcGrid>(this, "UAxes");
                    }
                    else
                        _PartOfU = new List<IfcGrid>();
                }
                return _PartOfU;
            }
            set => _PartOfU = value;
        }

        /// <summary>
        /// Virtual grid intersections whose IntersectingAxes refer to this axis.
        /// </summary>
        protected List<IfcVirtualGridIntersection> _HasIntersections;
        public List<IfcVirtualGridIntersection> HasIntersections
        {
            get
            {
                // Cached after the first read, so entities parsed or linked later do not appear
                // here automatically.
                if (_HasIntersections == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasIntersections = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcVirtualGridIntersection>(this, "IntersectingAxes");
                    }
                    else
                        _HasIntersections = new List<IfcVirtualGridIntersection>();
                }
                return _HasIntersections;
            }
            set => _HasIntersections = value;
        }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Starts at 1 with no base call, so AxisTag is the record's first attribute.
            _AttributeNo = 1;
            _AxisTag = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _AxisCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SameSense = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // No base call here either; the three attributes are written in the parse order.
            ifcFile.RepresentAttribute(_AxisTag, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_AxisCurve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SameSense, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
