using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     Defines common resource assignment information that is normally assigned at the element type level.
    ///     Thus, an use of the IfcConstructionResourceType allows the assignment of resource information to many elements of
    ///     the same type of a resource.
    /// </summary>
    public abstract class IfcConstructionResourceType : IfcTypeResource
    {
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
        /// The counter is reset before the base call, and the costs and quantity follow the
        /// inherited attributes in that order.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);
            _BaseCosts = ifcFile.GetSetOfReferenceItems<IfcAppliedValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _BaseQuantity = ifcFile.GetReferenceItem<IfcPhysicalQuantity>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the costs set and then the quantity, matching the parse order.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentSetOf(_BaseCosts, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_BaseQuantity, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
