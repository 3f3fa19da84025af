/*
 * Maps a geographic element occurrence to its STEP record. After the element attributes it reads
 * one optional geographic type enum, and it writes that enum at the same position after the base
 * writes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGeographicElement : IfcElement
    {
        #region Attributes
        /// <summary>
        /// Nullable, so an element with no stated type keeps null.
        /// </summary>
        protected IfcGeographicElementTypeEnum? _PredefinedType;
        public IfcGeographicElementTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The TERRAIN member goes to the reader with the position, and the returned object is
            // cast back to the nullable enum.
            _PredefinedType = (IfcGeographicElementTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcGeographicElementTypeEnum.TERRAIN);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
