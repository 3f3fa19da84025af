/*
 * Wraps either a classification or a classification reference in one select value, converting in
 * implicitly and back out through explicit casts.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcClassificationReferenceSelect : RalriRexDefinedSelect
    {
        public IfcClassificationReferenceSelect()
        {
        }

        /// <summary>
        /// Stores the given object as is; the constructor does not check it against the registered
        /// names.
        /// </summary>
        public IfcClassificationReferenceSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcClassification");
            AddToListOfSelectTypeNames("IfcClassificationReference");
        }

        public static implicit operator IfcClassificationReferenceSelect(IfcClassification ifcObj) => new IfcClassificationReferenceSelect(ifcObj);
        /// <summary>
        /// Casting a wrapper that holds a reference gives null here.
        /// </summary>
        public static explicit operator IfcClassification(IfcClassificationReferenceSelect input) => input._IfcObj as IfcClassification;

        public static implicit operator IfcClassificationReferenceSelect(IfcClassificationReference ifcObj) => new IfcClassificationReferenceSelect(ifcObj);
        public static explicit operator IfcClassificationReference(IfcClassificationReferenceSelect input) => input._IfcObj as IfcClassificationReference;
    }
}
