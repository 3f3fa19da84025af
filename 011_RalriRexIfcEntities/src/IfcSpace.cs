/*
 * Models a space as a spatial structure element with an optional predefined type and an elevation
 * with flooring. It also keeps two inverse lists of covering and boundary relationships. Those
 * lists are not part of the STEP record: parsing and writing touch only the two direct attributes,
 * while the getters build the lists on first access.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSpace : IfcSpatialStructureElement
    {
        #region Attributes

        /// <summary>
        /// Nullable so a space can have no predefined type.
        /// </summary>
        protected IfcSpaceTypeEnum? _PredefinedType;

        public IfcSpaceTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        protected IfcLengthMeasure _ElevationWithFlooring;

        public IfcLengthMeasure ElevationWithFlooring
        {
            get { return _ElevationWithFlooring; }
            set { _ElevationWithFlooring = value; }
        }

        /// <summary>
        /// Covering relationships for this space; built on the first get and cached after that.
        /// </summary>
        protected List<IfcRelCoversSpaces> _HasCoverings;
        public List<IfcRelCoversSpaces> HasCoverings
        {
            get
            {
                if (_HasCoverings == null)
                {
                    // During import the list comes from the step file's inverse set for this space
                    // under the RelatingSpace attribute name.
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasCoverings = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelCoversSpaces>(this, "RelatingSpace");
                    }
                    else
                    {
                        // Outside import an empty list is created; because it is cached, a later
                        // import does not refill it unless the setter resets the field to null.
                        _HasCoverings = new List<IfcRelCoversSpaces>();
                    }
                }
                return _HasCoverings;
            }
            // Replaces the cached list; assigning null makes the next get rebuild it.
            set { _HasCoverings = value; }
        }

        /// <summary>
        /// Boundary relationships follow the same lazy, cached pattern as HasCoverings, also keyed
        /// on RelatingSpace.
        /// </summary>
        protected List<IfcRelSpaceBoundary> _BoundedBy;
        public List<IfcRelSpaceBoundary> BoundedBy
        {
            get
            {
                if (_BoundedBy == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _BoundedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSpaceBoundary>(this, "RelatingSpace");
                    }
                    else
                    {
                        _BoundedBy = new List<IfcRelSpaceBoundary>();
                    }
                }
                return _BoundedBy;
            }
            set { _BoundedBy = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The inherited attributes, ending with CompositionType, are consumed first.
            base.ParceStepRepresentation(ifcFile);

            // PredefinedType and ElevationWithFlooring take the next two positions; the inverse
            // lists are never read here.
            _PredefinedType = (IfcSpaceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSpaceTypeEnum.SPACE);
            _ElevationWithFlooring = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ElevationWithFlooring, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
