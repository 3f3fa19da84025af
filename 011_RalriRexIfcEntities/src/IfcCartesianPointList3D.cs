using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANPOINTLIST3D \ COMPLEX, DEFINED : Cartesian Point List 3D
    /// <para />The three dimensional Cartesian point list defines a set of points that may be used in the construction of complex geometric primitives, such as a three dimensional 'IfcPolyline' or 'IfcIndexedPolygonalFace'.
    /// </summary>
    public class IfcCartesianPointList3D : IfcCartesianPointList
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Each inner list is one point, for example {x, y, z}.
        /// </summary>
        protected List<List<IfcLengthMeasure>> _CoordList;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// The set list of Cartesian coordinates.
        /// </summary>
        public List<List<IfcLengthMeasure>> CoordList { get => _CoordList = _CoordList ?? new(); set => _CoordList = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Same nested read as in the 2D list; this code does not check the point dimension.
            _CoordList = ifcFile.GetSetOfSetOfTypedItems<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Serialises the raw field, which may still be null.
            ifcFile.RepresentSetOfSetOf(_CoordList, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion StepRepresentation
    }
}
