using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANPOINTLIST2D \ COMPLEX, DEFINED : Cartesian Point List 2D
    /// <para />The two dimensional Cartesian point list defines a set of points that may be used in the construction of complex geometric primitives, such as a two dimensional 'IfcPolyline' or 'IfcIndexedPolyCurve'.
    /// </summary>
    public class IfcCartesianPointList2D : IfcCartesianPointList
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Each inner list is one point, for example {x, y}.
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
            // Reads a nested list, one inner list per point, and replaces any existing content.
            _CoordList = ifcFile.GetSetOfSetOfTypedItems<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes the field as stored, without the lazy empty-list substitution.
            ifcFile.RepresentSetOfSetOf(_CoordList, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion StepRepresentation
    }
}
