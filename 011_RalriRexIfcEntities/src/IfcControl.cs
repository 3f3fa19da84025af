using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     An IfcControl object is an object that specifies condition that needs to be maintained, such as a performance
    ///     schedule that needs to be kept, or a cost value assigned to the object. An IfcControl is not tied to a specific
    ///     object.
    /// </summary>
    public abstract class IfcControl : IfcObject
    {
        // optional
        // IfcIdentifier
        protected IfcIdentifier _Identification;
        /// <summary>
        ///     Optional identification that is specific assigned to project. This Identification may be the GUID or key that
        ///     is pre-assigned in other cost software or systems, thereby allow linking to this external system.
        ///     If the IfcControl is associated with a final project, or elements within that project, then the identification
        ///     shall be the assigned GUID or element Name.
        /// </summary>
        public IfcIdentifier Identification
        {
            get { return _Identification; }
            set { _Identification = value; }
        }

        // optional
        protected List<IfcRelAssignsToControl> _Controls;

        /// <summary>
        ///     Inverse relationship that relates an IfcControl to another IfcControl.
        /// </summary>
        public List<IfcRelAssignsToControl> Controls
        {
            // Built once on first access. During an import it is gathered from the assignments
            // that name this control as the relating control. Otherwise it starts empty.
            get
            {
                if (_Controls == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _Controls = RalriRexRoot.ImportStepFile
                            .GenerateInverseAttributeSet<IfcRelAssignsToControl>(this, "RelatingControl");
                    }
                    else
                    {
                        _Controls = new List<IfcRelAssignsToControl>();
                    }
                }
                return _Controls;
            }
            set { _Controls = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the identification follows the inherited
        /// object attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the identification after the base attributes, matching the parse position.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
