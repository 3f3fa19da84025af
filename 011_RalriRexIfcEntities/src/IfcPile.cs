/*
 * Adds a predefined pile type and a construction type to a building element and moves both to and
 * from STEP after the attributes handled by the base class. Both are nullable enums, so an absent
 * value can stay null rather than being forced to a member.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPile.</summary>
    public class IfcPile : IfcBuildingElement
    {
        #region properties

        // Scalar (non-list) attribute 'PredefinedType'
        protected IfcPileTypeEnum? _PredefinedType; 
        public IfcPileTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        // Scalar (non-list) attribute 'ConstructionType'
        protected IfcPileConstructionEnum? _ConstructionType; 
        public IfcPileConstructionEnum? ConstructionType { get { return _ConstructionType; } set { _ConstructionType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The as-conversion yields null when the reader's result is not an IfcPileTypeEnum, so
            // the property ends up null instead of throwing. The enum value passed in is only an
            // argument to the reader; the field gets whatever the reader returns.
            _PredefinedType    = ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPileTypeEnum.BORED ) as IfcPileTypeEnum?; 
            // ConstructionType is read at the position after PredefinedType, with the same null
            // handling.
            _ConstructionType  = ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPileConstructionEnum.CAST_IN_PLACE ) as IfcPileConstructionEnum?; 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            // Nullable values are passed as they stand, so a null PredefinedType or
            // ConstructionType reaches the writer as null.
            ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _ConstructionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
