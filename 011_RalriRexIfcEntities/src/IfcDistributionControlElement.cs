/*
 * Adds to a distribution element the inverse list of flow-control relationships that name this
 * element among their related control elements. The list is built on first read and then cached,
 * either resolved from the file being imported or created empty, while parsing and writing add no
 * attributes and defer to the base.
 */
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDistributionControlElement : IfcDistributionElement
    {
        protected List<IfcRelFlowControlElements> _AssignedToFlowElement;
        public List<IfcRelFlowControlElements> AssignedToFlowElement
        {
            get
            {
                // Whichever branch runs first fixes the cached list; later reads return it
                // unchanged unless the setter replaces it.
                if (_AssignedToFlowElement == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _AssignedToFlowElement = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelFlowControlElements>(this, "RelatedControlElements");
                    }
                    else
                    {
                        _AssignedToFlowElement = new List<IfcRelFlowControlElements>();
                    }
                }
                return _AssignedToFlowElement;
            }
            set
            {
                _AssignedToFlowElement = value;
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
