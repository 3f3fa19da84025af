using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A distribution circuit is a type of distribution system that defines the calculated flow either in the form of a flow diagram or a simulation.  A distribution circuit is made up using distribution circuit elements that include the distribution system port, the port routing element, and the distribution circuit joint. The distribution system defines the distribution media, e.g. electrical, chilled water.
    /// </summary>
    public class IfcDistributionCircuit : IfcDistributionSystem
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Resets the counter so the base parse reads from position 1.
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
