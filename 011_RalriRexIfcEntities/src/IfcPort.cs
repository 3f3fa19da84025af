/*
 * Abstract port that adds no stored attributes: parsing and generation defer to the product base.
 * Its three relationship lists are inverse sets that are never read from or written to its own
 * record. Each one is built on first access by asking the file being imported for relationships
 * whose named attribute points back at this port.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcPort : IfcProduct
    {
        protected List<IfcRelConnectsPortToElement> _ContainedIn;
        /// <summary>
        /// If this is read while no import is running, an empty list is cached, and a later import
        /// will not fill it because the getter only builds the set while the field is null.
        /// </summary>
        public List<IfcRelConnectsPortToElement> ContainedIn { get { if (_ContainedIn == null) { if (RalriRexRoot.ImportingStepFile) _ContainedIn = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsPortToElement>(this, "RelatingPort"); else _ContainedIn = new List<IfcRelConnectsPortToElement>(); }; return _ContainedIn; } set { _ContainedIn = value; } }
        protected List<IfcRelConnectsPorts> _ConnectedFrom;
        public List<IfcRelConnectsPorts> ConnectedFrom { get { if (_ConnectedFrom == null) { if (RalriRexRoot.ImportingStepFile) _ConnectedFrom = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsPorts>(this, "RelatedPort"); else _ConnectedFrom = new List<IfcRelConnectsPorts>(); }; return _ConnectedFrom; } set { _ConnectedFrom = value; } }
        protected List<IfcRelConnectsPorts> _ConnectedTo;
        public List<IfcRelConnectsPorts> ConnectedTo { get { if (_ConnectedTo == null) { if (RalriRexRoot.ImportingStepFile) _ConnectedTo = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsPorts>(this, "RelatingPort"); else _ConnectedTo = new List<IfcRelConnectsPorts>(); }; return _ConnectedTo; } set { _ConnectedTo = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
