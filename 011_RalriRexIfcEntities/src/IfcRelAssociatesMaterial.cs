namespace RalriRex.IfcEntities
{
    ///<summary>Defines a relationship between an object, and a material with which the object is associated.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssociates.RelatedObjects"/>;
    /// [6] <see cref="RelatingMaterial"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssociates</b>
    /// </remarks>
    public class IfcRelAssociatesMaterial : IfcRelAssociates
    {
        /// <summary>
        /// Reference to the material, with which the objects are associated. It may for example be a
        /// IfcMaterialLayerSetUsage, a IfcMaterialLayerSet, a IfcMaterialList, or a IfcMaterial.
        /// </summary>
        protected IfcMaterialSelect _RelatingMaterial;

        #region Properties

        /// <summary>
        /// Reference to the material, with which the objects are associated. It may for example be a
        /// IfcMaterialLayerSetUsage, a IfcMaterialLayerSet, a IfcMaterialList, or a IfcMaterial.
        /// </summary>
        public IfcMaterialSelect RelatingMaterial
        {
            get => _RelatingMaterial;
            set => _RelatingMaterial = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 5 first, so RelatingMaterial is read at position 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // This is a select item, so it can hold any of the material forms listed in the field
            // comment.
            _RelatingMaterial = ifcFile.GetSelectItem<IfcMaterialSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes in the same order as the parser, which keeps RelatingMaterial at position 6.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingMaterial, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
