/*
 * Adds a nullable plate type to a building element and converts it to and from STEP at the
 * position after the base attributes. The same order is used both ways.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPlate.</summary>
    public class IfcPlate : IfcBuildingElement
    {
        #region properties

        // Scalar (non-list) attribute 'PredefinedType'
        protected IfcPlateTypeEnum? _PredefinedType; 
        public IfcPlateTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The as-conversion leaves PredefinedType null when the reader's result is not an
            // IfcPlateTypeEnum. CURTAIN_PANEL is an argument to the reader, not the assigned
            // value.
            _PredefinedType    = ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPlateTypeEnum.CURTAIN_PANEL ) as IfcPlateTypeEnum?; 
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
