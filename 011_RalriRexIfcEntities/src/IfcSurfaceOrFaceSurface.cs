/*
 * Holds a surface, a face surface or a face based surface model as one IfcSurfaceOrFaceSurface.
 * FillListOfSelectTypeNames passes the three names to the base class. Each kind gets an implicit
 * conversion that wraps it in a new select and an explicit one that returns the stored _IfcObj, or
 * null when its runtime type does not match.
 */
using System.Drawing.Design;
using MelmeVik;


namespace RalriRex.IfcEntities {
   public class IfcSurfaceOrFaceSurface : RalriRexDefinedSelect {
      public IfcSurfaceOrFaceSurface() { }
      /// <summary>
      /// No check is made against the listed names. Any RalriRexRoot is stored.
      /// </summary>
      public IfcSurfaceOrFaceSurface(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

      /// <summary>
      /// The three names are plain strings. Nothing in this class links them to the conversion
      /// operators, so the two must be kept in step by hand.
      /// </summary>
      internal override void FillListOfSelectTypeNames() {
         AddToListOfSelectTypeNames("IfcFaceBasedSurfaceModel");
         AddToListOfSelectTypeNames("IfcFaceSurface");
         AddToListOfSelectTypeNames("IfcSurface");
      }

      public static implicit operator IfcSurfaceOrFaceSurface(IfcFaceBasedSurfaceModel ifcObj) {
         IfcSurfaceOrFaceSurface result = new IfcSurfaceOrFaceSurface(ifcObj);
         return result;
      }
      public static explicit operator IfcFaceBasedSurfaceModel(IfcSurfaceOrFaceSurface input) {
         if (input._IfcObj is IfcFaceBasedSurfaceModel) {
            IfcFaceBasedSurfaceModel result = (IfcFaceBasedSurfaceModel)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSurfaceOrFaceSurface(IfcFaceSurface ifcObj) {
         IfcSurfaceOrFaceSurface result = new IfcSurfaceOrFaceSurface(ifcObj);
         return result;
      }
      public static explicit operator IfcFaceSurface(IfcSurfaceOrFaceSurface input) {
         if (input._IfcObj is IfcFaceSurface) {
            IfcFaceSurface result = (IfcFaceSurface)input._IfcObj;
            return result;
         }
         return null;
      }

      public static implicit operator IfcSurfaceOrFaceSurface(IfcSurface ifcObj) {
         IfcSurfaceOrFaceSurface result = new IfcSurfaceOrFaceSurface(ifcObj);
         return result;
      }
      /// <summary>
      /// Matches on runtime type, so the result depends on the stored object's actual class. If
      /// IfcFaceSurface derives from IfcSurface, a stored IfcFaceSurface is returned by this cast
      /// as well as by its own. A stored object of an unrelated kind gives null.
      /// </summary>
      public static explicit operator IfcSurface(IfcSurfaceOrFaceSurface input) {
         if (input._IfcObj is IfcSurface) {
            IfcSurface result = (IfcSurface)input._IfcObj;
            return result;
         }
         return null;
      }
   }
}
