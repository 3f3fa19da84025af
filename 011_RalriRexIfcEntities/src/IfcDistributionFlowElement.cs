/*
 * Adds the inverse list of flow-control relationships that name this element as their relating
 * flow element. The list is resolved from the file being imported, or created empty outside an
 * import, on first read and then cached; parsing and writing add no attributes and defer to the
 * base.
 */
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDistributionFlowElement : IfcDistributionElement
    {
        protected List<IfcRelFlowControlElements> _HasControlElements;
        public List<IfcRelFlowControlElements> HasControlElements
        {
            get
            {
                if (_HasControlElements == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Keyed on the relating side, whereas AssignedToFlowElement on the control
                        // element uses RelatedControlElements, so one relationship shows up from
                        // both ends.
                        _HasControlElements = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelFlowControlElements>(this, "RelatingFlowElement");
                    }
                    else
                    {
                        _HasControlElements = new List<IfcRelFlowControlElements>();
                    }
                }
                return _HasControlElements;
            }
            set
            {
                _HasControlElements = value;
            }
        }
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
