using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcProductSelect 
    /// </summary>
    public class IfcProductSelect: RalriRexDefinedSelect  
    {
        public IfcProductSelect() {}

        /// <summary>
        /// Accepts any RalriRexRoot without a check, so an unlisted kind reads back as null from
        /// both casts.
        /// </summary>
        public IfcProductSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcProduct");
            AddToListOfSelectTypeNames("IfcTypeProduct");
        }

        public static implicit operator IfcProductSelect(IfcProduct ifcObj) { return new IfcProductSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// Returns null when an IfcTypeProduct is held, unless that object is also an IfcProduct.
        /// </summary>
        public static explicit operator IfcProduct(IfcProductSelect input) { return input._IfcObj is IfcProduct ? (IfcProduct)input._IfcObj : null; }  

        public static implicit operator IfcProductSelect(IfcTypeProduct ifcObj) { return new IfcProductSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// A null wrapper argument throws instead of returning null.
        /// </summary>
        public static explicit operator IfcTypeProduct(IfcProductSelect input) { return input._IfcObj is IfcTypeProduct ? (IfcTypeProduct)input._IfcObj : null; }  

    }
}
