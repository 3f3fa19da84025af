/*
 * Reads and writes a STEP entity whose only own attribute is a set of property references, placed
 * after the attributes its base classes handle. Parsing sets the shared counter `_AttributeNo` to
 * 1 and lets the base chain consume its slots. It then reads the next slot as a reference set.
 * Generation appends the set at whatever slot the counter holds after the base call.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcPropertySet : IfcPropertySetDefinition
    {
        protected List<IfcProperty> _HasProperties;
        /// <summary>
        /// No documentation available in schema EXPRESS
        /// </summary>
        public List<IfcProperty> HasProperties
        {
            get
            {
                // The getter never returns null: a null backing field, from construction or the
                // setter, becomes a stored empty list on first read.
                if (_HasProperties == null)
                    _HasProperties = new List<IfcProperty>();
                return _HasProperties;
            }

            set { _HasProperties = value; }
        }

        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // This must follow the base call. The post-increment passes the current slot, then
            // advances the counter.
            _HasProperties = ifcFile.GetSetOfReferenceItems<IfcProperty>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentSetOf<IfcProperty>(_HasProperties,
                             _StepId, _AttributeNo++, ref _StepRepresentation);
        }


    }

}
