/*
 * Wraps one of fourteen value kinds in a single IfcSimpleValue, so an attribute can hold any of
 * them behind one type. FillListOfSelectTypeNames hands the kind names to the base class's
 * AddToListOfSelectTypeNames. Each kind has a pair of conversions. The implicit one builds a new
 * wrapper around the given object. The explicit one reads the inherited _IfcObj back out and
 * returns null when the stored object is not of the requested kind. The wrapped object lives only
 * in _IfcObj, so every conversion reads whatever is stored there.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSimpleValue : RalriRexDefinedSelect {
      /// <summary>
      /// Sets no wrapped object. If _IfcObj is still null, every explicit conversion below returns
      /// null, because a null never passes an is test.
      /// </summary>
      public IfcSimpleValue() { }
      /// <summary>
      /// Takes any RalriRexRoot with no kind check, so this constructor can store a kind the select
      /// list does not name.
      /// </summary>
      public IfcSimpleValue(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      /// <summary>
      /// The names are plain strings. Adding a kind means adding a name here and a conversion pair
      /// below, and the compiler ties neither one to the other.
      /// </summary>
      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcBinary");
         AddToListOfSelectTypeNames("IfcBoolean");
         AddToListOfSelectTypeNames("IfcDate");
         AddToListOfSelectTypeNames("IfcDateTime");
         AddToListOfSelectTypeNames("IfcDuration");
         AddToListOfSelectTypeNames("IfcIdentifier");
         AddToListOfSelectTypeNames("IfcInteger");
         AddToListOfSelectTypeNames("IfcLabel");
         AddToListOfSelectTypeNames("IfcLogical");
         AddToListOfSelectTypeNames("IfcPositiveInteger");
         AddToListOfSelectTypeNames("IfcReal");
         AddToListOfSelectTypeNames("IfcText");
         AddToListOfSelectTypeNames("IfcTime");
         AddToListOfSelectTypeNames("IfcTimeStamp");
      }

      /// <summary>
      /// C# calls a user-defined conversion even when the operand is a null reference. Assigning a
      /// null IfcBinary therefore yields a new wrapper holding null, not a null IfcSimpleValue.
      /// </summary>
      public static implicit operator IfcSimpleValue(IfcBinary ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      /// <summary>
      /// Returns the stored object only when it is an IfcBinary or a type derived from it. For any
      /// other stored kind, such as an IfcReal, the cast gives null instead of throwing, so callers
      /// must test the result. input must be non-null, because its field is read with no check.
      /// </summary>
      public static explicit operator IfcBinary(IfcSimpleValue input) {
         if (input._IfcObj is IfcBinary) {
            IfcBinary result = (IfcBinary)input._IfcObj;
            return result;
         }
         return null;
      }

      /// <summary>
      /// Each implicit operator builds a fresh wrapper. Two conversions of the same IfcBoolean give
      /// two distinct IfcSimpleValue objects that both reference that one IfcBoolean.
      /// </summary>
      public static implicit operator IfcSimpleValue(IfcBoolean ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      /// <summary>
      /// The test uses the stored object's runtime type and ignores the name list built in
      /// FillListOfSelectTypeNames.
      /// </summary>
      public static explicit operator IfcBoolean(IfcSimpleValue input) {
         if (input._IfcObj is IfcBoolean) {
            IfcBoolean result = (IfcBoolean)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcDate ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      /// <summary>
      /// User-defined conversions like this one are reached only through a cast expression.
      /// Applying as or is to an IfcSimpleValue tests the wrapper itself and never reaches the
      /// stored IfcDate.
      /// </summary>
      public static explicit operator IfcDate(IfcSimpleValue input) {
         if (input._IfcObj is IfcDate) {
            IfcDate result = (IfcDate)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcDateTime ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcDateTime(IfcSimpleValue input) {
         if (input._IfcObj is IfcDateTime) {
            IfcDateTime result = (IfcDateTime)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcDuration ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcDuration(IfcSimpleValue input) {
         if (input._IfcObj is IfcDuration) {
            IfcDuration result = (IfcDuration)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcIdentifier ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcIdentifier(IfcSimpleValue input) {
         if (input._IfcObj is IfcIdentifier) {
            IfcIdentifier result = (IfcIdentifier)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcInteger ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      /// <summary>
      /// Trace: for a wrapper built from an IfcInteger, this cast returns that same IfcInteger
      /// object. The IfcPositiveInteger cast on the same wrapper returns null unless the stored
      /// object's class derives from IfcPositiveInteger.
      /// </summary>
      public static explicit operator IfcInteger(IfcSimpleValue input) {
         if (input._IfcObj is IfcInteger) {
            IfcInteger result = (IfcInteger)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcLabel ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcLabel(IfcSimpleValue input) {
         if (input._IfcObj is IfcLabel) {
            IfcLabel result = (IfcLabel)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcLogical ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcLogical(IfcSimpleValue input) {
         if (input._IfcObj is IfcLogical) {
            IfcLogical result = (IfcLogical)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcPositiveInteger ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcPositiveInteger(IfcSimpleValue input) {
         if (input._IfcObj is IfcPositiveInteger) {
            IfcPositiveInteger result = (IfcPositiveInteger)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcReal ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcReal(IfcSimpleValue input) {
         if (input._IfcObj is IfcReal) {
            IfcReal result = (IfcReal)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcText ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcText(IfcSimpleValue input) {
         if (input._IfcObj is IfcText) {
            IfcText result = (IfcText)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcTime ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      public static explicit operator IfcTime(IfcSimpleValue input) {
         if (input._IfcObj is IfcTime) {
            IfcTime result = (IfcTime)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSimpleValue(IfcTimeStamp ifcObj) {
         IfcSimpleValue result = new IfcSimpleValue(ifcObj);
         return result;
      }
      /// <summary>
      /// A stored object whose kind matches none of the fourteen types, which the RalriRexRoot
      /// constructor permits, makes every explicit conversion in this class return null.
      /// </summary>
      public static explicit operator IfcTimeStamp(IfcSimpleValue input) {
         if (input._IfcObj is IfcTimeStamp) {
            IfcTimeStamp result = (IfcTimeStamp)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
