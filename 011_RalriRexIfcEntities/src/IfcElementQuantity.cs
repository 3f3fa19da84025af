/*
 * Holds a method-of-measurement label and a set of physical quantities, exchanged with the STEP
 * record in that order after the attributes of IfcQuantitySet.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElementQuantity : IfcQuantitySet
    {
        #region Attributes

        public IfcLabel MethodOfMeasurement
        {
            get { return _MethodOfMeasurement; }
            set { _MethodOfMeasurement = value; }
        }
        /// <summary>
        /// Creates an empty list on first read when none is set; unlike the lists of IfcElement,
        /// this is a stored attribute, not gathered from other objects.
        /// </summary>
        public List<IfcPhysicalQuantity> Quantities
        {
            get
            {
                if (_Quantities == null)
                {
                    _Quantities = new List<IfcPhysicalQuantity>();
                }
                return _Quantities;
            }
            set { _Quantities = value; }
        }

        protected IfcLabel _MethodOfMeasurement;
        protected List<IfcPhysicalQuantity> _Quantities;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _MethodOfMeasurement = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Replaces any list the getter built earlier with the referenced items read from the
            // record.
            _Quantities = ifcFile.GetSetOfReferenceItems<IfcPhysicalQuantity>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_MethodOfMeasurement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Passes the field rather than the Quantities property, so no empty list is created
            // here for an object whose list was never read or set.
            ifcFile.RepresentSetOf<IfcPhysicalQuantity>(_Quantities, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion
    }
}
