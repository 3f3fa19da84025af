/*
 * Carries a specular highlight value as one IfcSpecularHighlightSelect, whether it is an exponent
 * or a roughness. Each kind converts in implicitly by being wrapped in a new select. Each converts
 * out explicitly by a runtime type test on the inherited _IfcObj, with null returned on a
 * mismatch.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSpecularHighlightSelect : RalriRexDefinedSelect {
      public IfcSpecularHighlightSelect() { }
      /// <summary>
      /// Takes any RalriRexRoot, null included. Only the runtime type of what is stored decides
      /// which explicit cast later succeeds.
      /// </summary>
      public IfcSpecularHighlightSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcSpecularExponent");
         AddToListOfSelectTypeNames("IfcSpecularRoughness");
      }

      public static implicit operator IfcSpecularHighlightSelect(IfcSpecularExponent ifcObj) {
         IfcSpecularHighlightSelect result = new IfcSpecularHighlightSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// A select built from an IfcSpecularRoughness returns null here rather than throwing, so a
      /// caller that does not know the stored kind can try each cast in turn.
      /// </summary>
      public static explicit operator IfcSpecularExponent(IfcSpecularHighlightSelect input) {
         if (input._IfcObj is IfcSpecularExponent) {
            IfcSpecularExponent result = (IfcSpecularExponent)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSpecularHighlightSelect(IfcSpecularRoughness ifcObj) {
         IfcSpecularHighlightSelect result = new IfcSpecularHighlightSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcSpecularRoughness(IfcSpecularHighlightSelect input) {
         if (input._IfcObj is IfcSpecularRoughness) {
            IfcSpecularRoughness result = (IfcSpecularRoughness)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
