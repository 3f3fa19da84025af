/*
 * Lets one value name a font either as an externally defined font or as a predefined font, through
 * IfcTextFontSelect. Implicit conversions wrap either kind in a new select. Explicit conversions
 * return the stored _IfcObj when its runtime type matches the requested class, and null otherwise.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcTextFontSelect : RalriRexDefinedSelect {
      public IfcTextFontSelect() { }
      /// <summary>
      /// Accepts any RalriRexRoot. The font kinds are not checked here.
      /// </summary>
      public IfcTextFontSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcExternallyDefinedTextFont");
         AddToListOfSelectTypeNames("IfcPreDefinedTextFont");
      }

      public static implicit operator IfcTextFontSelect(IfcExternallyDefinedTextFont ifcObj) {
         IfcTextFontSelect result = new IfcTextFontSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// A select holding an IfcPreDefinedTextFont gives null here rather than an exception. input
      /// itself must be non-null.
      /// </summary>
      public static explicit operator IfcExternallyDefinedTextFont(IfcTextFontSelect input) {
         if (input._IfcObj is IfcExternallyDefinedTextFont) {
            IfcExternallyDefinedTextFont result = (IfcExternallyDefinedTextFont)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcTextFontSelect(IfcPreDefinedTextFont ifcObj) {
         IfcTextFontSelect result = new IfcTextFontSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcPreDefinedTextFont(IfcTextFontSelect input) {
         if (input._IfcObj is IfcPreDefinedTextFont) {
            IfcPreDefinedTextFont result = (IfcPreDefinedTextFont)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
