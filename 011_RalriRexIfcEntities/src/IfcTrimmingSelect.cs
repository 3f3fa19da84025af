/*
 * Holds a trim point either as an IfcCartesianPoint or as an IfcParameterValue, behind one
 * IfcTrimmingSelect. Implicit conversions wrap each kind in a new select. Explicit conversions
 * return the stored _IfcObj when its runtime type matches, and null otherwise.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcTrimmingSelect : RalriRexDefinedSelect {
      public IfcTrimmingSelect() { }
      /// <summary>
      /// Stores the argument unchecked. A null or an unlisted kind makes both casts below return
      /// null.
      /// </summary>
      public IfcTrimmingSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcCartesianPoint");
         AddToListOfSelectTypeNames("IfcParameterValue");
      }

      public static implicit operator IfcTrimmingSelect(IfcCartesianPoint ifcObj) {
         IfcTrimmingSelect result = new IfcTrimmingSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// Also succeeds for a class derived from IfcCartesianPoint. A stored IfcParameterValue
      /// yields null instead of an exception.
      /// </summary>
      public static explicit operator IfcCartesianPoint(IfcTrimmingSelect input) {
         if (input._IfcObj is IfcCartesianPoint) {
            IfcCartesianPoint result = (IfcCartesianPoint)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcTrimmingSelect(IfcParameterValue ifcObj) {
         IfcTrimmingSelect result = new IfcTrimmingSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcParameterValue(IfcTrimmingSelect input) {
         if (input._IfcObj is IfcParameterValue) {
            IfcParameterValue result = (IfcParameterValue)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
