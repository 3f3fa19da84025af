using System;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CHIMNEYTYPE \ COMPLEX, DEFINED : Chimney Type
    /// <para />Chimney Type define a particular type that is common to a Chimney and is usually provided by the chimney manufacturer. This includes product data necessary to identify a certain chimney and parameters referring to it (comparable to products in the catalogue)
    /// </summary>
    public class IfcChimneyType : IfcBuildingElementType
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Starts as NOTDEFINED so that a type object created in code has a valid value before
        /// parsing.
        /// </summary>
        protected IfcChimneyTypeEnum _PredefinedType = IfcChimneyTypeEnum.NOTDEFINED;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Identifies the predefined type of a chimney element from which the type required may be set.
        /// </summary>
        public IfcChimneyTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Cast to the non-nullable enum, so this class always holds a chimney type.
            _PredefinedType = (IfcChimneyTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcChimneyTypeEnum.USERDEFINED);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The last attribute of the type, written in the position it is read from.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
