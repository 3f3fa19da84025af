/*
 * Adds a plate type that is never null to a building element type, and converts it to and from
 * STEP at the position after the base attributes.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPlateType.</summary>
    public class IfcPlateType : IfcBuildingElementType
    {
        #region properties

        /// <summary>
        /// Defaults to NOTDEFINED so that an object created in code has an enum value before any
        /// parse.
        /// </summary>
        protected IfcPlateTypeEnum _PredefinedType = IfcPlateTypeEnum.NOTDEFINED;

        // Scalar (non-list) attribute 'PredefinedType'
        public IfcPlateTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The direct cast means the field holds an enum value and never null, unlike the
            // nullable field in IfcPlate.
            _PredefinedType    = (IfcPlateTypeEnum) ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPlateTypeEnum.CURTAIN_PANEL ); 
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
