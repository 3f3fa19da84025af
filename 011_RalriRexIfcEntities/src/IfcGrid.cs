/*
 * Maps a grid to its STEP record: three lists of axes (U, V, W) and an optional grid type, after
 * the product attributes, in one order for both parsing and writing. Each axis list is created
 * empty on first read of its property. The reverse link to containing spatial structures is
 * scanned from the imported file during an import, and starts empty otherwise. In both cases it is
 * cached after the first read.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGrid : IfcProduct
    {
        #region Attributes
        /// <summary>
        /// Reading any axis property on a new grid creates an empty list there, so callers can add
        /// axes directly; a parse replaces the field.
        /// </summary>
        protected List<IfcGridAxis> _UAxes;
        public List<IfcGridAxis> UAxes { get => _UAxes == null ? _UAxes = new List<IfcGridAxis>() : _UAxes; set => _UAxes = value; }
        protected List<IfcGridAxis> _VAxes;
        public List<IfcGridAxis> VAxes { get => _VAxes == null ? _VAxes = new List<IfcGridAxis>() : _VAxes; set => _VAxes = value; }
        protected List<IfcGridAxis> _WAxes;
        public List<IfcGridAxis> WAxes { get => _WAxes == null ? _WAxes = new List<IfcGridAxis>() : _WAxes; set => _WAxes = value; }

        /// <summary>
        /// Nullable, so an unstated grid type stays null.
        /// </summary>
        protected IfcGridTypeEnum? _PredefinedType;
        public IfcGridTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Inverse Attributes
        /// <summary>
        /// Relationships that list this grid among their RelatedElements. The string must match
        /// that attribute name, and the result is not refreshed after the first read.
        /// </summary>
        protected List<IfcRelContainedInSpatialStructure> _ContainedInStructure;
        public List<IfcRelContainedInSpatialStructure> ContainedInStructure
        {
            get
            {
                if (_ContainedInStructure == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ContainedInStructure = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelContainedInSpatialStructure>(this, "RelatedElements");
                    }
                    else
                        _ContainedInStructure = new List<IfcRelContainedInSpatialStructure>();
                }
                return _ContainedInStructure;
            }
            set => _ContainedInStructure = value;
        }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The U, V and W lists take three consecutive positions; IfcGridAxis builds its
            // PartOfU, PartOfV and PartOfW by scanning for these property names.
            _UAxes = ifcFile.GetSetOfReferenceItems<IfcGridAxis>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VAxes = ifcFile.GetSetOfReferenceItems<IfcGridAxis>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _WAxes = ifcFile.GetSetOfReferenceItems<IfcGridAxis>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The optional type comes after the three axis lists, at the fourth position past the
            // inherited attributes.
            _PredefinedType = (IfcGridTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcGridTypeEnum.RECTANGULAR);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The fields are written in the same U, V, W, type order the parse uses, so each list
            // returns to its own slot.
            ifcFile.RepresentSetOf<IfcGridAxis>(_UAxes, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcGridAxis>(_VAxes, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcGridAxis>(_WAxes, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
