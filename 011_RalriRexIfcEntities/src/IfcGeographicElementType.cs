/*
 * Maps a geographic element type to its STEP record. After the element type attributes it reads
 * one required geographic type enum, and it writes that enum at the matching position, so a read
 * and a rewrite line up.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGeographicElementType : IfcElementType
    {
        #region Attributes
        /// <summary>
        /// Starts as NOTDEFINED so a type built in code carries a value; a parse replaces it.
        /// </summary>
        protected IfcGeographicElementTypeEnum _PredefinedType = IfcGeographicElementTypeEnum.NOTDEFINED;
        public IfcGeographicElementTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Attributes Setter
        #endregion
        #region Methods new
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Uses the non-nullable reader with a plain cast, because the type object always holds
            // a value here.
            _PredefinedType = (IfcGeographicElementTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcGeographicElementTypeEnum.TERRAIN);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
