/*
 * Holds a duration or a ratio measure as one IfcTimeOrRatioSelect. Each kind is wrapped by an
 * implicit conversion into a new select. Each is read back by an explicit conversion that tests
 * the inherited _IfcObj's runtime type and returns null on a mismatch.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcTimeOrRatioSelect : RalriRexDefinedSelect {
      public IfcTimeOrRatioSelect() { }
      public IfcTimeOrRatioSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcDuration");
         AddToListOfSelectTypeNames("IfcRatioMeasure");
      }

      /// <summary>
      /// IfcSimpleValue also defines an implicit conversion from IfcDuration. The target type of
      /// the assignment picks which one runs, and each call makes its own wrapper.
      /// </summary>
      public static implicit operator IfcTimeOrRatioSelect(IfcDuration ifcObj) {
         IfcTimeOrRatioSelect result = new IfcTimeOrRatioSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcDuration(IfcTimeOrRatioSelect input) {
         if (input._IfcObj is IfcDuration) {
            IfcDuration result = (IfcDuration)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcTimeOrRatioSelect(IfcRatioMeasure ifcObj) {
         IfcTimeOrRatioSelect result = new IfcTimeOrRatioSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// Returns null for a stored IfcDuration. input must be non-null.
      /// </summary>
      public static explicit operator IfcRatioMeasure(IfcTimeOrRatioSelect input) {
         if (input._IfcObj is IfcRatioMeasure) {
            IfcRatioMeasure result = (IfcRatioMeasure)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
