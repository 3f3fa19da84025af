/*
 * Adds a pipe segment type that is never null to a flow segment type, and converts it to and from
 * STEP at the position after the base attributes.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPipeSegmentType.</summary>
    public class IfcPipeSegmentType : IfcFlowSegmentType
    {
        #region properties

        /// <summary>
        /// Defaults to NOTDEFINED so that an object created in code has an enum value before any
        /// parse.
        /// </summary>
        protected IfcPipeSegmentTypeEnum _PredefinedType = IfcPipeSegmentTypeEnum.NOTDEFINED;

        // Scalar (non-list) attribute 'PredefinedType'
        public IfcPipeSegmentTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The direct cast means the field always holds an enum value rather than null, unlike
            // the nullable field in IfcPipeSegment.
            _PredefinedType    = (IfcPipeSegmentTypeEnum) ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPipeSegmentTypeEnum.CULVERT ); 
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
