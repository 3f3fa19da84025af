/*
 * Holds a derived, monetary or named unit as one IfcUnit. FillListOfSelectTypeNames passes the
 * three names to the base class. Each kind has an implicit conversion that wraps it in a new
 * select and an explicit conversion that returns the inherited _IfcObj, or null when its runtime
 * type is another kind.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcUnit : RalriRexDefinedSelect {
      public IfcUnit() { }
      /// <summary>
      /// Accepts any RalriRexRoot without checking it against the unit names below.
      /// </summary>
      public IfcUnit(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      /// <summary>
      /// The names are plain strings, kept in step with the three conversion pairs below only by
      /// hand.
      /// </summary>
      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcDerivedUnit");
         AddToListOfSelectTypeNames("IfcMonetaryUnit");
         AddToListOfSelectTypeNames("IfcNamedUnit");
      }

      public static implicit operator IfcUnit(IfcDerivedUnit ifcObj) {
         IfcUnit result = new IfcUnit(ifcObj);
         return result;
      }
      public static explicit operator IfcDerivedUnit(IfcUnit input) {
         if (input._IfcObj is IfcDerivedUnit) {
            IfcDerivedUnit result = (IfcDerivedUnit)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcUnit(IfcMonetaryUnit ifcObj) {
         IfcUnit result = new IfcUnit(ifcObj);
         return result;
      }
      public static explicit operator IfcMonetaryUnit(IfcUnit input) {
         if (input._IfcObj is IfcMonetaryUnit) {
            IfcMonetaryUnit result = (IfcMonetaryUnit)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcUnit(IfcNamedUnit ifcObj) {
         IfcUnit result = new IfcUnit(ifcObj);
         return result;
      }
      /// <summary>
      /// Trace: a unit wrapped from an IfcMonetaryUnit gives null here and the original object
      /// through the IfcMonetaryUnit cast. input itself must be non-null, since its field is read
      /// directly.
      /// </summary>
      public static explicit operator IfcNamedUnit(IfcUnit input) {
         if (input._IfcObj is IfcNamedUnit) {
            IfcNamedUnit result = (IfcNamedUnit)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
