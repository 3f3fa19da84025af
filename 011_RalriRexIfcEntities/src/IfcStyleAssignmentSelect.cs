/*
 * Holds either a presentation style or a presentation style assignment as one
 * IfcStyleAssignmentSelect. Implicit conversions wrap each kind in a new select. Explicit
 * conversions give back the stored _IfcObj when its runtime type fits the requested class, and
 * null otherwise.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcStyleAssignmentSelect : RalriRexDefinedSelect {
      public IfcStyleAssignmentSelect() { }
      /// <summary>
      /// Stores the argument as given, with no check against the two names listed below.
      /// </summary>
      public IfcStyleAssignmentSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcPresentationStyle");
         AddToListOfSelectTypeNames("IfcPresentationStyleAssignment");
      }

      public static implicit operator IfcStyleAssignmentSelect(IfcPresentationStyle ifcObj) {
         IfcStyleAssignmentSelect result = new IfcStyleAssignmentSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcPresentationStyle(IfcStyleAssignmentSelect input) {
         if (input._IfcObj is IfcPresentationStyle) {
            IfcPresentationStyle result = (IfcPresentationStyle)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcStyleAssignmentSelect(IfcPresentationStyleAssignment ifcObj) {
         IfcStyleAssignmentSelect result = new IfcStyleAssignmentSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// A select holding an IfcPresentationStyle returns null here. Test the result, or try the
      /// IfcPresentationStyle cast first.
      /// </summary>
      public static explicit operator IfcPresentationStyleAssignment(IfcStyleAssignmentSelect input) {
         if (input._IfcObj is IfcPresentationStyleAssignment) {
            IfcPresentationStyleAssignment result = (IfcPresentationStyleAssignment)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
