/*
 * Root of the resource-level relationship chain, holding a name and a description as STEP
 * attributes 1 and 2. Parsing starts the shared counter at 1 without calling a base, so a subclass
 * that parses this base first continues at slot 3. Generation writes the same two fields in the
 * same order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcResourceLevelRelationship is the abstract supertype of all classes
    /// that define specific relationships between resources and other resources, relations, costs and constraints.
    /// </summary>
    public abstract class IfcResourceLevelRelationship : RalriRexBaseObject
    {
        protected IfcLabel _Name;
        public IfcLabel Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        protected IfcText _Description;
        public IfcText Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //follows post increment
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter is not set here, so numbering continues from the value _AttributeNo
            // holds on entry.
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

}
