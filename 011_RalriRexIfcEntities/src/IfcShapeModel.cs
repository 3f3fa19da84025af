/*
 * Abstract shape representation that adds the inverse list of shape aspects referring to it. It
 * has no STEP attributes of its own, so parse and generate only delegate to IfcRepresentation.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public abstract class IfcShapeModel : IfcRepresentation
    {
        #region Fields
        protected List<IfcShapeAspect> _OfShapeAspect;
        #endregion

        #region Properties
        public List<IfcShapeAspect> OfShapeAspect
        {
            get
            {
                if (_OfShapeAspect == null)
                {
                    // During a STEP import, the list is built through the import file from the
                    // IfcShapeAspect attribute named ShapeRepresentations. Outside an import, an
                    // empty list is created. Either result is cached in the field, so later calls
                    // return the same list even after the import ends.
                    if (RalriRexRoot.ImportingStepFile)
                        _OfShapeAspect = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcShapeAspect>(this, "ShapeRepresentations");
                    else
                    {
                        _OfShapeAspect = new List<IfcShapeAspect>();
                    }
                }
                return _OfShapeAspect;
            }
            set
            {
                _OfShapeAspect = value;
            }
        }
        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion Methods
    }
}
