/*
 * Reads and writes an entity that adds no STEP attributes of its own: parsing restarts the
 * attribute counter and lets the base type read every field, and generation only defers to the
 * base.
 */
using System;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CIVILELEMENTTYPE \ COMPLEX, DEVELOPER : Civil Element Type
    /// </summary>
    public class IfcCivilElementType : IfcElementType
    {
        #region Attributes
        #region Declarations
        #endregion Declarations
        #region Definitions
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Restarting at 1 lets the base chain count positions from the first attribute.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion StepRepresentation
    }
}
