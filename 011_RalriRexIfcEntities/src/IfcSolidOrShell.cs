/*
 * Lets one value be held as an IfcSolidOrShell whether it is a closed shell or a solid model.
 * Implicit conversions wrap either kind in a new select. Explicit conversions hand back the stored
 * _IfcObj when its runtime type matches, or null otherwise.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSolidOrShell : RalriRexDefinedSelect {
      public IfcSolidOrShell() { }
      /// <summary>
      /// Accepts any RalriRexRoot. Nothing here enforces the two listed kinds.
      /// </summary>
      public IfcSolidOrShell(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcClosedShell");
         AddToListOfSelectTypeNames("IfcSolidModel");
      }

      public static implicit operator IfcSolidOrShell(IfcClosedShell ifcObj) {
         IfcSolidOrShell result = new IfcSolidOrShell(ifcObj);
         return result;
      }
      /// <summary>
      /// A select holding an IfcSolidModel gives null here, so test the result before use. input
      /// itself must be non-null, since its field is read directly.
      /// </summary>
      public static explicit operator IfcClosedShell(IfcSolidOrShell input) {
         if (input._IfcObj is IfcClosedShell) {
            IfcClosedShell result = (IfcClosedShell)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSolidOrShell(IfcSolidModel ifcObj) {
         IfcSolidOrShell result = new IfcSolidOrShell(ifcObj);
         return result;
      }
      public static explicit operator IfcSolidModel(IfcSolidOrShell input) {
         if (input._IfcObj is IfcSolidModel) {
            IfcSolidModel result = (IfcSolidModel)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
