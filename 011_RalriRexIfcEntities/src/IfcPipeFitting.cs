/*
 * Adds a nullable pipe fitting type to a flow fitting and converts it to and from STEP at the
 * position after the base attributes. Reading and writing use the same order, so the value returns
 * to its original position.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPipeFitting.</summary>
    public class IfcPipeFitting : IfcFlowFitting
    {
        #region properties

        // Scalar (non-list) attribute 'PredefinedType'
        protected IfcPipeFittingTypeEnum? _PredefinedType; 
        public IfcPipeFittingTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The as-conversion leaves PredefinedType null when the reader's result is not an
            // IfcPipeFittingTypeEnum. BEND is only an argument to the reader and is not assigned
            // unless the reader returns it.
            _PredefinedType    = ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPipeFittingTypeEnum.BEND ) as IfcPipeFittingTypeEnum?; 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
