/*
 * Gives one type for sixteen resource object kinds, among them actor roles, approvals,
 * constraints, two unit kinds, materials, people and organizations, quantities, profiles, property
 * abstractions and time series. The chosen object sits in _IfcObj of the RalriRexDefinedSelect
 * base. Each kind has an implicit operator that wraps it through the RalriRexRoot constructor. It
 * also has an explicit operator that unwraps it after an is test, returning null on a mismatch.
 * FillListOfSelectTypeNames hands the base the same sixteen names as strings, in the order the
 * operator pairs follow.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcResourceObjectSelect 
    /// </summary>
    public class IfcResourceObjectSelect: RalriRexDefinedSelect  
    {
        /// <summary>
        /// The parameterless constructor sets nothing, so every explicit cast on such a select
        /// depends on what the base type leaves in _IfcObj.
        /// </summary>
        public IfcResourceObjectSelect() {}

        /// <summary>
        /// The object is stored unchecked; a RalriRexRoot of a kind outside the sixteen is kept,
        /// but no explicit operator here can return it.
        /// </summary>
        public IfcResourceObjectSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        /// <summary>
        /// These names are strings, not type references, so the compiler does not catch a
        /// misspelling or a kind that lacks operators; keep this list and the operator pairs in
        /// step.
        /// </summary>
        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcActorRole");
            AddToListOfSelectTypeNames("IfcAppliedValue");
            AddToListOfSelectTypeNames("IfcApproval");
            AddToListOfSelectTypeNames("IfcConstraint");
            AddToListOfSelectTypeNames("IfcContextDependentUnit");
            AddToListOfSelectTypeNames("IfcConversionBasedUnit");
            AddToListOfSelectTypeNames("IfcExternalInformation");
            AddToListOfSelectTypeNames("IfcExternalReference");
            AddToListOfSelectTypeNames("IfcMaterialDefinition");
            AddToListOfSelectTypeNames("IfcOrganization");
            AddToListOfSelectTypeNames("IfcPerson");
            AddToListOfSelectTypeNames("IfcPersonAndOrganization");
            AddToListOfSelectTypeNames("IfcPhysicalQuantity");
            AddToListOfSelectTypeNames("IfcProfileDef");
            AddToListOfSelectTypeNames("IfcPropertyAbstraction");
            AddToListOfSelectTypeNames("IfcTimeSeries");
        }

        /// <summary>
        /// The object is cast to RalriRexRoot before it is stored, so every accepted kind must
        /// derive from it or the cast fails at run time.
        /// </summary>
        public static implicit operator IfcResourceObjectSelect(IfcActorRole ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// A select built from an IfcApproval returns null here, because the is test fails unless
        /// IfcApproval derives from IfcActorRole; no exception is thrown.
        /// </summary>
        public static explicit operator IfcActorRole(IfcResourceObjectSelect input) { return input._IfcObj is IfcActorRole ? (IfcActorRole)input._IfcObj : null; }  

        /// <summary>
        /// IfcObjectReferenceSelect has the same conversion from IfcAppliedValue, so the target
        /// type alone decides which select an IfcAppliedValue becomes.
        /// </summary>
        public static implicit operator IfcResourceObjectSelect(IfcAppliedValue ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcAppliedValue(IfcResourceObjectSelect input) { return input._IfcObj is IfcAppliedValue ? (IfcAppliedValue)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcApproval ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcApproval(IfcResourceObjectSelect input) { return input._IfcObj is IfcApproval ? (IfcApproval)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcConstraint ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcConstraint(IfcResourceObjectSelect input) { return input._IfcObj is IfcConstraint ? (IfcConstraint)input._IfcObj : null; }  

        /// <summary>
        /// The two unit kinds, IfcContextDependentUnit and IfcConversionBasedUnit, each get their
        /// own pair. A select holding one never casts to the other unless one derives from the
        /// other.
        /// </summary>
        public static implicit operator IfcResourceObjectSelect(IfcContextDependentUnit ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcContextDependentUnit(IfcResourceObjectSelect input) { return input._IfcObj is IfcContextDependentUnit ? (IfcContextDependentUnit)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcConversionBasedUnit ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcConversionBasedUnit(IfcResourceObjectSelect input) { return input._IfcObj is IfcConversionBasedUnit ? (IfcConversionBasedUnit)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcExternalInformation ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcExternalInformation(IfcResourceObjectSelect input) { return input._IfcObj is IfcExternalInformation ? (IfcExternalInformation)input._IfcObj : null; }  

        /// <summary>
        /// IfcExternalReference follows IfcExternalInformation as a separate kind with its own pair
        /// of operators.
        /// </summary>
        public static implicit operator IfcResourceObjectSelect(IfcExternalReference ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcExternalReference(IfcResourceObjectSelect input) { return input._IfcObj is IfcExternalReference ? (IfcExternalReference)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcMaterialDefinition ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcMaterialDefinition(IfcResourceObjectSelect input) { return input._IfcObj is IfcMaterialDefinition ? (IfcMaterialDefinition)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcOrganization ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcOrganization(IfcResourceObjectSelect input) { return input._IfcObj is IfcOrganization ? (IfcOrganization)input._IfcObj : null; }  

        /// <summary>
        /// If the stored object is an IfcPersonAndOrganization, this cast returns null unless that
        /// type derives from IfcPerson, since the test is a plain is check.
        /// </summary>
        public static implicit operator IfcResourceObjectSelect(IfcPerson ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPerson(IfcResourceObjectSelect input) { return input._IfcObj is IfcPerson ? (IfcPerson)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcPersonAndOrganization ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPersonAndOrganization(IfcResourceObjectSelect input) { return input._IfcObj is IfcPersonAndOrganization ? (IfcPersonAndOrganization)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcPhysicalQuantity ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPhysicalQuantity(IfcResourceObjectSelect input) { return input._IfcObj is IfcPhysicalQuantity ? (IfcPhysicalQuantity)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcProfileDef ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcProfileDef(IfcResourceObjectSelect input) { return input._IfcObj is IfcProfileDef ? (IfcProfileDef)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcPropertyAbstraction ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPropertyAbstraction(IfcResourceObjectSelect input) { return input._IfcObj is IfcPropertyAbstraction ? (IfcPropertyAbstraction)input._IfcObj : null; }  

        public static implicit operator IfcResourceObjectSelect(IfcTimeSeries ifcObj) { return new IfcResourceObjectSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// The last pair handles IfcTimeSeries. Like the others, it reads input._IfcObj directly,
        /// so a null select throws NullReferenceException.
        /// </summary>
        public static explicit operator IfcTimeSeries(IfcResourceObjectSelect input) { return input._IfcObj is IfcTimeSeries ? (IfcTimeSeries)input._IfcObj : null; }  

    }
}
