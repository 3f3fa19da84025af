/*
 * Groups a usage name with a list of referenced properties and exchanges both with a STEP record.
 * After the base chain's attributes, the name and then the property set are read or written in
 * that order, sharing the attribute counter.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcComplexProperty, ifc data type ENTITY. 
    /// </summary>
    public class IfcComplexProperty : IfcProperty
    {
        protected IfcIdentifier _UsageName;
        protected List<IfcProperty> _HasProperties = null;

        public IfcIdentifier UsageName
        {
            get { return _UsageName; }
            set { _UsageName = value; }
        }

        /// <summary>
        /// The getter never returns null; a missing list, from never parsing or from setting null,
        /// becomes a new empty list on the next read.
        /// </summary>
        public List<IfcProperty> HasProperties
        {
            get
            {
                if (_HasProperties == null)
                {
                    _HasProperties = new List<IfcProperty>();
                }
                return _HasProperties;
            }

            set { _HasProperties = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _UsageName = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Replaces the list with referenced property entities that the file object looks up
            // for this attribute.
            _HasProperties = ifcFile.GetSetOfReferenceItems<IfcProperty>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_UsageName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The field itself is passed, so an untouched list reaches the writer as null rather
            // than as an empty list.
            ifcFile.RepresentSetOf(_HasProperties, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

    }
}
