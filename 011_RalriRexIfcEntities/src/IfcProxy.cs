using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcProxy defines informal placeholder used for description of missing of unknown objects, that cannot be mapped to an IFC object.</para>
    /// </summary>
    /// <remarks>
    /// <para>The proxy element could be derived from any IfcProduct, but is usually derived from IfcBuildingElementProxy.</para>
    /// <para>The IfcProxy offers the opportunity to place arbitrary geometic shape as representation. Through GUID within the IFC file it preserves the possibilty to find back the original piece of information (outside the current IFC model view definition domain).</para>
    /// </remarks>
    /// <history>
    /// <para>IFC2x3 - Subject to removal from the ISO specification.</para>
    /// </history>
    public class IfcProxy : IfcProduct
    {
        /// <summary>
        /// Optional label. It is left null when absent and written back the same way.
        /// </summary>
        protected IfcLabel _Tag;
        /// <summary>
        /// ProxyType is required and starts as NOTDEFINED, so a proxy built in code always has some
        /// value to write.
        /// </summary>
        protected IfcObjectTypeEnum _ProxyType = IfcObjectTypeEnum.NOTDEFINED;
        /// <summary>
        /// <para>ENTITY IfcProxy</para>
        /// <para>ProxyType: Identifies the type of object the proxy element is standing for.</para>
        /// <para>Tag. This property is assigned to the occurrence in a project and for item tagging.</para>
        /// </summary>
        /// <remarks>
        /// <para>Its values are taken from the enum IfcObjectTypeEnum.</para>
        /// </remarks>
        public IfcObjectTypeEnum ProxyType
        {
            get { return _ProxyType; }
            set { _ProxyType = value; }
        }
        public IfcLabel Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcProxy")[IfcObjectTypeEnumImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // After the IfcProduct attributes, the record holds ProxyType first and then Tag. The
            // write method keeps the same order.
            base.ParceStepRepresentation(ifcFile);
            // GetEnumItem is given PRODUCT as its extra argument, while the field's initial value
            // is NOTDEFINED. Which value is kept when the text gives none is decided in the
            // parser.
            _ProxyType = (IfcObjectTypeEnum)
              ifcFile.GetEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcObjectTypeEnum.PRODUCT);
            // Tag is optional, so a missing value leaves the field null.
            _Tag = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // ProxyType must be written before Tag, the same order in which they are parsed.
            ifcFile.RepresentAttribute(_ProxyType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Tag,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
