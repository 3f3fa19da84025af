/*
 * Adds a pipe fitting type that is never null to a flow fitting type, and converts it to and from
 * STEP at the position after the base attributes.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPipeFittingType.</summary>
    public class IfcPipeFittingType : IfcFlowFittingType
    {
        #region properties

        /// <summary>
        /// Defaults to NOTDEFINED so that an object created in code has an enum value before any
        /// parse.
        /// </summary>
        protected IfcPipeFittingTypeEnum _PredefinedType = IfcPipeFittingTypeEnum.NOTDEFINED;

        // Scalar (non-list) attribute 'PredefinedType'
        public IfcPipeFittingTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The result is cast directly to the enum rather than converted with as, so the field
            // never becomes null. Its position follows the base attributes.
            _PredefinedType    = (IfcPipeFittingTypeEnum) ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPipeFittingTypeEnum.BEND ); 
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
