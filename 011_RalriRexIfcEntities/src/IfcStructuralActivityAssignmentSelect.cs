/*
 * Lets a structural activity be assigned to either a building element or a structural item through
 * one IfcStructuralActivityAssignmentSelect. The implicit conversions wrap either kind in a new
 * select. The explicit ones test the stored _IfcObj's runtime type and return it, or null when it
 * is the other kind or nothing is stored.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcStructuralActivityAssignmentSelect : RalriRexDefinedSelect {
      public IfcStructuralActivityAssignmentSelect() { }
      /// <summary>
      /// Any RalriRexRoot is accepted here, whether or not it is one of the two listed kinds.
      /// </summary>
      public IfcStructuralActivityAssignmentSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcElement");
         AddToListOfSelectTypeNames("IfcStructuralItem");
      }

      public static implicit operator IfcStructuralActivityAssignmentSelect(IfcElement ifcObj) {
         IfcStructuralActivityAssignmentSelect result = new IfcStructuralActivityAssignmentSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// The is test also passes for any class derived from IfcElement, so a stored subclass object
      /// comes back through this cast typed as IfcElement.
      /// </summary>
      public static explicit operator IfcElement(IfcStructuralActivityAssignmentSelect input) {
         if (input._IfcObj is IfcElement) {
            IfcElement result = (IfcElement)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcStructuralActivityAssignmentSelect(IfcStructuralItem ifcObj) {
         IfcStructuralActivityAssignmentSelect result = new IfcStructuralActivityAssignmentSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// input must be non-null, since its field is read directly. A mismatch yields null, not an
      /// exception.
      /// </summary>
      public static explicit operator IfcStructuralItem(IfcStructuralActivityAssignmentSelect input) {
         if (input._IfcObj is IfcStructuralItem) {
            IfcStructuralItem result = (IfcStructuralItem)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
