namespace RalriRex.IfcEntities
{
    ///<summary>Defines a binary relationship between a product and other objects.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssigns.RelatedObjects"/>;
    /// [6] <see cref="IfcRelAssigns.RelatedObjectsType"/>;
    /// [7] <see cref="RelatingProduct"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssigns</b>
    /// </remarks>
    public class IfcRelAssignsToProduct : IfcRelAssigns
    {
        /// <summary>The product, to which the related objects are assigned.</summary>
        protected IfcProductSelect _RelatingProduct;

        #region Properties

        /// <summary>The product, to which the related objects are assigned.</summary>
        public IfcProductSelect RelatingProduct
        {
            get => _RelatingProduct;
            set => _RelatingProduct = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call must come first so the inherited attributes take positions 1 to 6 and
        /// RelatingProduct is read at position 7.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The product is a select type, so the reader resolves it as a select item and not as
            // a fixed entity type.
            _RelatingProduct = ifcFile.GetSelectItem<IfcProductSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The counter continues from the base writers, so this attribute is written in the
        /// position it was read from.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingProduct, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
