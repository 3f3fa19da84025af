using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     Construction Resources are financial, material, machine, or labor resources that are specified in a project.
    ///     They are classified into five resource classes: Actor, Crew, Labor, Equipment, Material. The resource instance may
    ///     be set or applicable at a level applying to the element instance, the element type instance, the production, a
    ///     location, or a process. Any of the resources may be used within an object hierarchy to create a composite
    ///     resource. For instance, a typical composed object is the crew.
    /// </summary>
    public abstract class IfcConstructionResource : IfcResource
    {
        // optional
        // IfcResourceTime
        protected IfcResourceTime _Usage;
        /// <summary>
        ///     Defines how a resource may resource or supply time assigned to a process.
        /// </summary>
        public IfcResourceTime Usage
        {
            get { return _Usage; }
            set { _Usage = value; }
        }

        // optional
        protected List<IfcAppliedValue> _BaseCosts;

        /// <summary>
        ///     Unit cost rate for the resource, e.g. hourly rate.
        /// </summary>
        public List<IfcAppliedValue> BaseCosts
        {
            // Never returns null. An empty list is created on first access.
            get
            {
                if (_BaseCosts == null)
                {
                    _BaseCosts = new List<IfcAppliedValue>();
                }
                return _BaseCosts;
            }
            set { _BaseCosts = value; }
        }

        // optional
        // IfcPhysicalQuantity
        protected IfcPhysicalQuantity _BaseQuantity;
        /// <summary>
        ///     The amount of resource being used or supplied.
        /// </summary>
        public IfcPhysicalQuantity BaseQuantity
        {
            get { return _BaseQuantity; }
            set { _BaseQuantity = value; }
        }

        /// <summary>
        /// The counter is reset before the base call. The three attributes here follow the
        /// inherited resource attributes in this fixed order: usage, costs, quantity.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            _Usage = ifcFile.GetReferenceItem<IfcResourceTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Replaces any list created earlier by the getter with the set read from the file.
            _BaseCosts = ifcFile.GetSetOfReferenceItems<IfcAppliedValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _BaseQuantity = ifcFile.GetReferenceItem<IfcPhysicalQuantity>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The costs are written as a set between usage and quantity, keeping the parse positions.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Usage, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf(_BaseCosts, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_BaseQuantity, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
