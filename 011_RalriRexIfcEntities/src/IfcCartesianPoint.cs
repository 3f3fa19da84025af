using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANPOINT \ COMPLEX, DEFINED : Cartesian Point
    /// <para />IfcCartesianPoint defines a location in 2D or 3D Cartesian coordinates. The Cartesian coordinate system is user defined, mathematically Right-Handed.
    /// </summary>
    public class IfcCartesianPoint : IfcPoint
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Stays null until first read through Coordinates or filled by parsing.
        /// </summary>
        protected List<IfcLengthMeasure> _Coordinates;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Coordinate values of the location.
        /// </summary>
        public List<IfcLengthMeasure> Coordinates { get => _Coordinates = _Coordinates ?? new(); set => _Coordinates = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Parsing replaces the whole list, dropping any coordinates added earlier.
            _Coordinates = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes the field directly, so a list never touched through the property is passed on
            // as null.
            ifcFile.RepresentSetOf(_Coordinates, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion StepRepresentation
    }
}
