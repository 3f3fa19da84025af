/*
 * Holds a translational stiffness either as an IfcBoolean or as an IfcLinearStiffnessMeasure,
 * through one IfcTranslationalStiffnessSelect. Implicit conversions wrap each kind in a new
 * select. Explicit conversions return the stored _IfcObj when its runtime type matches, and null
 * in all other cases.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcTranslationalStiffnessSelect : RalriRexDefinedSelect {
      public IfcTranslationalStiffnessSelect() { }
      /// <summary>
      /// Stores any RalriRexRoot unchecked.
      /// </summary>
      public IfcTranslationalStiffnessSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcBoolean");
         AddToListOfSelectTypeNames("IfcLinearStiffnessMeasure");
      }

      /// <summary>
      /// IfcBoolean also converts implicitly to IfcSimpleValue, so the expected target type decides
      /// which wrapper is built.
      /// </summary>
      public static implicit operator IfcTranslationalStiffnessSelect(IfcBoolean ifcObj) {
         IfcTranslationalStiffnessSelect result = new IfcTranslationalStiffnessSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcBoolean(IfcTranslationalStiffnessSelect input) {
         if (input._IfcObj is IfcBoolean) {
            IfcBoolean result = (IfcBoolean)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcTranslationalStiffnessSelect(IfcLinearStiffnessMeasure ifcObj) {
         IfcTranslationalStiffnessSelect result = new IfcTranslationalStiffnessSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// A select holding an IfcBoolean gives null here, so test the result before using it as a
      /// measure. input must be non-null.
      /// </summary>
      public static explicit operator IfcLinearStiffnessMeasure(IfcTranslationalStiffnessSelect input) {
         if (input._IfcObj is IfcLinearStiffnessMeasure) {
            IfcLinearStiffnessMeasure result = (IfcLinearStiffnessMeasure)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
