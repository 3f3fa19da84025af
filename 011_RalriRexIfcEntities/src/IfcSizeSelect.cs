/*
 * Wraps one of six measure kinds behind a single IfcSizeSelect type. FillListOfSelectTypeNames
 * gives the base class the six names. Each kind has an implicit conversion that wraps it in a new
 * select and an explicit one that unwraps the inherited _IfcObj, yielding null when the stored
 * object is some other kind.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSizeSelect : RalriRexDefinedSelect {
      public IfcSizeSelect() { }
      /// <summary>
      /// Stores any RalriRexRoot exactly as given, including null or a kind outside the six names.
      /// The explicit conversions below then sort it out by runtime type only.
      /// </summary>
      public IfcSizeSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcDescriptiveMeasure");
         AddToListOfSelectTypeNames("IfcLengthMeasure");
         AddToListOfSelectTypeNames("IfcNormalisedRatioMeasure");
         AddToListOfSelectTypeNames("IfcPositiveLengthMeasure");
         AddToListOfSelectTypeNames("IfcPositiveRatioMeasure");
         AddToListOfSelectTypeNames("IfcRatioMeasure");
      }

      public static implicit operator IfcSizeSelect(IfcDescriptiveMeasure ifcObj) {
         IfcSizeSelect result = new IfcSizeSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// Reads _IfcObj with no null check on input, so input must be non-null. A select holding an
      /// IfcLengthMeasure, for instance, makes this cast return null.
      /// </summary>
      public static explicit operator IfcDescriptiveMeasure(IfcSizeSelect input) {
         if (input._IfcObj is IfcDescriptiveMeasure) {
            IfcDescriptiveMeasure result = (IfcDescriptiveMeasure)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSizeSelect(IfcLengthMeasure ifcObj) {
         IfcSizeSelect result = new IfcSizeSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcLengthMeasure(IfcSizeSelect input) {
         if (input._IfcObj is IfcLengthMeasure) {
            IfcLengthMeasure result = (IfcLengthMeasure)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSizeSelect(IfcNormalisedRatioMeasure ifcObj) {
         IfcSizeSelect result = new IfcSizeSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcNormalisedRatioMeasure(IfcSizeSelect input) {
         if (input._IfcObj is IfcNormalisedRatioMeasure) {
            IfcNormalisedRatioMeasure result = (IfcNormalisedRatioMeasure)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSizeSelect(IfcPositiveLengthMeasure ifcObj) {
         IfcSizeSelect result = new IfcSizeSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// Each explicit conversion checks only the stored object's runtime type. If one measure
      /// class derives from another, a single stored value can come back out through both casts.
      /// </summary>
      public static explicit operator IfcPositiveLengthMeasure(IfcSizeSelect input) {
         if (input._IfcObj is IfcPositiveLengthMeasure) {
            IfcPositiveLengthMeasure result = (IfcPositiveLengthMeasure)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSizeSelect(IfcPositiveRatioMeasure ifcObj) {
         IfcSizeSelect result = new IfcSizeSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcPositiveRatioMeasure(IfcSizeSelect input) {
         if (input._IfcObj is IfcPositiveRatioMeasure) {
            IfcPositiveRatioMeasure result = (IfcPositiveRatioMeasure)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSizeSelect(IfcRatioMeasure ifcObj) {
         IfcSizeSelect result = new IfcSizeSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// As with the other casts, a miss returns null rather than throwing, so check the result
      /// before using it.
      /// </summary>
      public static explicit operator IfcRatioMeasure(IfcSizeSelect input) {
         if (input._IfcObj is IfcRatioMeasure) {
            IfcRatioMeasure result = (IfcRatioMeasure)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
