/*
 * Adds a pile type that is never null to a building element type, and converts it to and from STEP
 * at the position after the base attributes, in the same order both ways.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPileType.</summary>
    public class IfcPileType : IfcBuildingElementType
    {
        #region properties

        /// <summary>
        /// Starts as NOTDEFINED so that an instance built in code has an enum value before any
        /// parse replaces it.
        /// </summary>
        protected IfcPileTypeEnum _PredefinedType = IfcPileTypeEnum.NOTDEFINED;

        // Scalar (non-list) attribute 'PredefinedType'
        public IfcPileTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // Unlike the nullable field in IfcPile, the result is cast directly to the enum type,
            // so this field holds an enum value and never null. The read uses the position left by
            // the base parse.
            _PredefinedType    = (IfcPileTypeEnum) ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPileTypeEnum.BORED ); 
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
