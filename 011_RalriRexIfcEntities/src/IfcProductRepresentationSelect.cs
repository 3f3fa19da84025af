/*
 * Holds either an IfcProductDefinitionShape or an IfcRepresentationMap as one select value in
 * _IfcObj. Values go in by implicit conversion and come out by explicit conversion, which checks
 * the run-time type and returns null on a mismatch. FillListOfSelectTypeNames names the two kinds
 * for the base type.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcProductRepresentationSelect 
    /// </summary>
    public class IfcProductRepresentationSelect: RalriRexDefinedSelect  
    {
        public IfcProductRepresentationSelect() {}

        public IfcProductRepresentationSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcProductDefinitionShape");
            AddToListOfSelectTypeNames("IfcRepresentationMap");
        }

        public static implicit operator IfcProductRepresentationSelect(IfcProductDefinitionShape ifcObj) { return new IfcProductRepresentationSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcProductDefinitionShape(IfcProductRepresentationSelect input) { return input._IfcObj is IfcProductDefinitionShape ? (IfcProductDefinitionShape)input._IfcObj : null; }  

        public static implicit operator IfcProductRepresentationSelect(IfcRepresentationMap ifcObj) { return new IfcProductRepresentationSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// A select wrapping an IfcProductDefinitionShape returns null here, so for unrelated kinds
        /// only one of the two casts succeeds.
        /// </summary>
        public static explicit operator IfcRepresentationMap(IfcProductRepresentationSelect input) { return input._IfcObj is IfcRepresentationMap ? (IfcRepresentationMap)input._IfcObj : null; }  

    }
}
