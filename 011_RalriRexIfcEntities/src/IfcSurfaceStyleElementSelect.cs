/*
 * Gathers five surface style kinds behind one IfcSurfaceStyleElementSelect type: externally
 * defined styles, lighting, refraction, shading and textures. FillListOfSelectTypeNames gives the
 * base class the five names. Each kind then has a conversion pair. The implicit operator wraps the
 * object in a new select. The explicit one returns the inherited _IfcObj only when its runtime
 * type matches, otherwise null.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSurfaceStyleElementSelect : RalriRexDefinedSelect {
      public IfcSurfaceStyleElementSelect() { }
      /// <summary>
      /// Stores any RalriRexRoot as given. A null or a kind outside the five names is kept, and
      /// every explicit conversion then returns null for it.
      /// </summary>
      public IfcSurfaceStyleElementSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      /// <summary>
      /// Adding a sixth kind needs both a name here and a new conversion pair below. The compiler
      /// checks neither against the other.
      /// </summary>
      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcExternallyDefinedSurfaceStyle");
         AddToListOfSelectTypeNames("IfcSurfaceStyleLighting");
         AddToListOfSelectTypeNames("IfcSurfaceStyleRefraction");
         AddToListOfSelectTypeNames("IfcSurfaceStyleShading");
         AddToListOfSelectTypeNames("IfcSurfaceStyleWithTextures");
      }

      public static implicit operator IfcSurfaceStyleElementSelect(IfcExternallyDefinedSurfaceStyle ifcObj) {
         IfcSurfaceStyleElementSelect result = new IfcSurfaceStyleElementSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// Trace: a select built from an IfcSurfaceStyleShading returns null here. Casting that same
      /// select to IfcSurfaceStyleShading returns the original object. input must be non-null,
      /// since its field is read with no check.
      /// </summary>
      public static explicit operator IfcExternallyDefinedSurfaceStyle(IfcSurfaceStyleElementSelect input) {
         if (input._IfcObj is IfcExternallyDefinedSurfaceStyle) {
            IfcExternallyDefinedSurfaceStyle result = (IfcExternallyDefinedSurfaceStyle)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSurfaceStyleElementSelect(IfcSurfaceStyleLighting ifcObj) {
         IfcSurfaceStyleElementSelect result = new IfcSurfaceStyleElementSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcSurfaceStyleLighting(IfcSurfaceStyleElementSelect input) {
         if (input._IfcObj is IfcSurfaceStyleLighting) {
            IfcSurfaceStyleLighting result = (IfcSurfaceStyleLighting)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSurfaceStyleElementSelect(IfcSurfaceStyleRefraction ifcObj) {
         IfcSurfaceStyleElementSelect result = new IfcSurfaceStyleElementSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcSurfaceStyleRefraction(IfcSurfaceStyleElementSelect input) {
         if (input._IfcObj is IfcSurfaceStyleRefraction) {
            IfcSurfaceStyleRefraction result = (IfcSurfaceStyleRefraction)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSurfaceStyleElementSelect(IfcSurfaceStyleShading ifcObj) {
         IfcSurfaceStyleElementSelect result = new IfcSurfaceStyleElementSelect(ifcObj);
         return result;
      }
      public static explicit operator IfcSurfaceStyleShading(IfcSurfaceStyleElementSelect input) {
         if (input._IfcObj is IfcSurfaceStyleShading) {
            IfcSurfaceStyleShading result = (IfcSurfaceStyleShading)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSurfaceStyleElementSelect(IfcSurfaceStyleWithTextures ifcObj) {
         IfcSurfaceStyleElementSelect result = new IfcSurfaceStyleElementSelect(ifcObj);
         return result;
      }
      /// <summary>
      /// The last of the five unwrapping casts. Like the others, it never throws on a mismatch, so
      /// a caller can try each cast in turn and keep the first non-null result.
      /// </summary>
      public static explicit operator IfcSurfaceStyleWithTextures(IfcSurfaceStyleElementSelect input) {
         if (input._IfcObj is IfcSurfaceStyleWithTextures) {
            IfcSurfaceStyleWithTextures result = (IfcSurfaceStyleWithTextures)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
