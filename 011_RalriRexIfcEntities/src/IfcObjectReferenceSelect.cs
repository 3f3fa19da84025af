/*
 * Lets a single field hold any of nine referenced object kinds, from addresses and applied values
 * to tables and time series, by wrapping it in a RalriRexDefinedSelect. Each kind has a pair of
 * operators. The implicit one stores the object in _IfcObj through the RalriRexRoot constructor,
 * and the explicit one hands it back when the run-time type matches. FillListOfSelectTypeNames
 * gives the base type the same nine names as strings. No state exists here beyond _IfcObj, and the
 * operators need no call order.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcObjectReferenceSelect 
    /// </summary>
    public class IfcObjectReferenceSelect: RalriRexDefinedSelect
    {
        /// <summary>
        /// Builds an empty select; nothing here sets _IfcObj, so it keeps the base type's value
        /// until something assigns it.
        /// </summary>
        public IfcObjectReferenceSelect() {}

        /// <summary>
        /// Stores the object as given without checking it against the nine kinds, which lets all
        /// the implicit operators share this one path.
        /// </summary>
        public IfcObjectReferenceSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        /// <summary>
        /// The nine names follow the same order as the operator pairs below, which makes it easy to
        /// check that each registered kind has a conversion.
        /// </summary>
        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcAddress");
            AddToListOfSelectTypeNames("IfcAppliedValue");
            AddToListOfSelectTypeNames("IfcExternalReference");
            AddToListOfSelectTypeNames("IfcMaterialDefinition");
            AddToListOfSelectTypeNames("IfcOrganization");
            AddToListOfSelectTypeNames("IfcPerson");
            AddToListOfSelectTypeNames("IfcPersonAndOrganization");
            AddToListOfSelectTypeNames("IfcTable");
            AddToListOfSelectTypeNames("IfcTimeSeries");
        }

        /// <summary>
        /// The object is cast to RalriRexRoot before it is stored, so every accepted kind must
        /// derive from it or the cast fails at run time.
        /// </summary>
        public static implicit operator IfcObjectReferenceSelect(IfcAddress ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// Because is also matches subtypes, a stored object whose class derives from IfcAddress
        /// comes back through this cast too. For any other stored kind, say an IfcTable, the result
        /// is null.
        /// </summary>
        public static explicit operator IfcAddress(IfcObjectReferenceSelect input) { return input._IfcObj is IfcAddress ? (IfcAddress)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcAppliedValue ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcAppliedValue(IfcObjectReferenceSelect input) { return input._IfcObj is IfcAppliedValue ? (IfcAppliedValue)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcExternalReference ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcExternalReference(IfcObjectReferenceSelect input) { return input._IfcObj is IfcExternalReference ? (IfcExternalReference)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcMaterialDefinition ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcMaterialDefinition(IfcObjectReferenceSelect input) { return input._IfcObj is IfcMaterialDefinition ? (IfcMaterialDefinition)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcOrganization ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcOrganization(IfcObjectReferenceSelect input) { return input._IfcObj is IfcOrganization ? (IfcOrganization)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcPerson ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPerson(IfcObjectReferenceSelect input) { return input._IfcObj is IfcPerson ? (IfcPerson)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcPersonAndOrganization ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPersonAndOrganization(IfcObjectReferenceSelect input) { return input._IfcObj is IfcPersonAndOrganization ? (IfcPersonAndOrganization)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcTable ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcTable(IfcObjectReferenceSelect input) { return input._IfcObj is IfcTable ? (IfcTable)input._IfcObj : null; }  

        public static implicit operator IfcObjectReferenceSelect(IfcTimeSeries ifcObj) { return new IfcObjectReferenceSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// The last pair covers IfcTimeSeries. A select made with the parameterless constructor
        /// reaches every explicit cast with _IfcObj as the base leaves it, and returns null for all
        /// nine whenever that is null.
        /// </summary>
        public static explicit operator IfcTimeSeries(IfcObjectReferenceSelect input) { return input._IfcObj is IfcTimeSeries ? (IfcTimeSeries)input._IfcObj : null; }  

    }
}
