/*
 * Concrete shape model that adds nothing. Its overrides reset the attribute counter and leave all
 * the work to IfcShapeModel, which in turn passes it to IfcRepresentation.
 */
namespace RalriRex.IfcEntities
{
    public class IfcShapeRepresentation : IfcShapeModel
    {
        #region Fields
        #endregion

        #region Properties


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
