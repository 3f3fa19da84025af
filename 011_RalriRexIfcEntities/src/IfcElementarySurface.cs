/*
 * Abstract surface that adds a Position placement, exchanged with the STEP record after the
 * attributes of IfcSurface.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcElementarySurface : IfcSurface
    {
        #region Attributes

        public IfcAxis2Placement3D Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        /// <summary>
        /// Null until parsed or set.
        /// </summary>
        protected IfcAxis2Placement3D _Position;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read as a reference to another record rather than as a typed value.
            _Position = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
