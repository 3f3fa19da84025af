/*
 * Adds a nullable pipe segment type to a flow segment and converts it to and from STEP at the
 * position after the base attributes. The same order is used both ways.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPipeSegment.</summary>
    public class IfcPipeSegment : IfcFlowSegment
    {
        #region properties

        // Scalar (non-list) attribute 'PredefinedType'
        protected IfcPipeSegmentTypeEnum? _PredefinedType; 
        public IfcPipeSegmentTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The as-conversion gives null when the reader's result is not an
            // IfcPipeSegmentTypeEnum. CULVERT is passed to the reader, and the field takes the
            // reader's result, not that argument.
            _PredefinedType    = ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcPipeSegmentTypeEnum.CULVERT ) as IfcPipeSegmentTypeEnum?; 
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
