/*
 * Adds the inverse list of port-connection relationships whose related element is this object. The
 * list is resolved from the file being imported, or created empty outside an import, on its first
 * read and then cached. Parsing and writing add no attributes, so subclasses' attribute positions
 * follow straight on from those the base consumes.
 */
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDistributionElement : IfcElement
    {
        protected List<IfcRelConnectsPortToElement> _HasPorts;
        public List<IfcRelConnectsPortToElement> HasPorts
        {
            get
            {
                if (_HasPorts == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasPorts = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsPortToElement>(this, "RelatedElement");
                    }
                    else
                    {
                        _HasPorts = new List<IfcRelConnectsPortToElement>();
                    }
                }
                return _HasPorts;
            }
            set
            {
                _HasPorts = value;
            }
        }
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before delegating; any reads the ancestors make advance this shared counter.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
