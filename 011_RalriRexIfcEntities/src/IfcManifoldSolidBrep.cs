/*
 * Abstract solid that stores its outer closed shell. It reads and writes that reference as the
 * next attribute after the IfcSolidModel ones, so any derived class's attributes follow Outer in
 * the record.
 */
namespace RalriRex.IfcEntities
{
    public abstract class IfcManifoldSolidBrep : IfcSolidModel
    {
        protected IfcClosedShell _Outer = null;
        public IfcClosedShell Outer { get { return _Outer; } set { _Outer = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Outer = ifcFile.GetReferenceItem<IfcClosedShell>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Outer, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
