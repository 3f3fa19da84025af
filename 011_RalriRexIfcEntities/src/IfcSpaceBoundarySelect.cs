/*
 * Holds either an external spatial element or a space as one IfcSpaceBoundarySelect. Implicit
 * conversions wrap each kind in a new select. Explicit conversions return the stored _IfcObj when
 * its runtime type matches the requested class, and null in every other case.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSpaceBoundarySelect : RalriRexDefinedSelect {
      public IfcSpaceBoundarySelect() { }
      /// <summary>
      /// Stores the given object unchecked, so a null or an unlisted kind makes both explicit
      /// conversions below return null.
      /// </summary>
      public IfcSpaceBoundarySelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcExternalSpatialElement");
         AddToListOfSelectTypeNames("IfcSpace");
      }

      public static implicit operator IfcSpaceBoundarySelect(IfcExternalSpatialElement ifcObj) {
         IfcSpaceBoundarySelect result = new IfcSpaceBoundarySelect(ifcObj);
         return result;
      }
      public static explicit operator IfcExternalSpatialElement(IfcSpaceBoundarySelect input) {
         if (input._IfcObj is IfcExternalSpatialElement) {
            IfcExternalSpatialElement result = (IfcExternalSpatialElement)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSpaceBoundarySelect(IfcSpace ifcObj) {
         IfcSpaceBoundarySelect result = new IfcSpaceBoundarySelect(ifcObj);
         return result;
      }
      /// <summary>
      /// Also succeeds for a stored object whose class derives from IfcSpace. input must be
      /// non-null, because _IfcObj is read without a check.
      /// </summary>
      public static explicit operator IfcSpace(IfcSpaceBoundarySelect input) {
         if (input._IfcObj is IfcSpace) {
            IfcSpace result = (IfcSpace)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
