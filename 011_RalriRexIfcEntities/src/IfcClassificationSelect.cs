/*
 * Wraps a classification or a classification reference in one select value; it registers the same
 * names as IfcClassificationReferenceSelect, yet the two wrappers declare no conversion between
 * each other.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcClassificationSelect : RalriRexDefinedSelect
    {
        /// <summary>
        /// Sets no wrapped object itself; use the other constructor or an implicit conversion to
        /// fill it.
        /// </summary>
        public IfcClassificationSelect()
        {
        }

        public IfcClassificationSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcClassification");
            AddToListOfSelectTypeNames("IfcClassificationReference");
        }

        public static implicit operator IfcClassificationSelect(IfcClassification ifcObj) => new IfcClassificationSelect(ifcObj);
        public static explicit operator IfcClassification(IfcClassificationSelect input) => input._IfcObj as IfcClassification;

        public static implicit operator IfcClassificationSelect(IfcClassificationReference ifcObj) => new IfcClassificationSelect(ifcObj);
        public static explicit operator IfcClassificationReference(IfcClassificationSelect input) => input._IfcObj as IfcClassificationReference;
    }
}
