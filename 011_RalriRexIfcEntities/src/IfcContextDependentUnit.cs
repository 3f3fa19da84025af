using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A Context dependent unit is a derived unit in which the base unit, from which it is derived, may not be given. It is therefore context dependent on what base unit, e.g. a derived unit of length may be derived from ft or m.
    /// </summary>
    public class IfcContextDependentUnit : IfcNamedUnit
    {
        // required
        // IfcLabel
        protected IfcLabel _Name;
        /// <summary>
        /// Word or group of words by which the unit is known. Standard names are listed in IfcDerivedUnitEnum.
        /// </summary>
        public IfcLabel Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        // required
        protected List<IfcExternalReferenceRelationship> _HasExternalReference;

        /// <summary>
        /// Additional references to resources or products from an external reference source.
        /// </summary>
        public List<IfcExternalReferenceRelationship> HasExternalReference
        {
            // Built once on first access. During an import it is gathered from the relationships
            // in the file whose related resource objects include this unit. Otherwise it starts
            // empty.
            get
            {
                if (_HasExternalReference == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasExternalReference = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
                    }
                    else
                    {
                        _HasExternalReference = new List<IfcExternalReferenceRelationship>();
                    }
                }
                return _HasExternalReference;
            }
            set { _HasExternalReference = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the name is read after the named-unit
        /// attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the name after the base attributes. The external references are not written here.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
