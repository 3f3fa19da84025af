/*
 * Carries one of five presentation style kinds (curve, fill area, null, surface and text style) in
 * the _IfcObj field of the RalriRexDefinedSelect base. Assigning any of the five goes through an
 * implicit operator that calls the RalriRexRoot constructor. Reading one back goes through an
 * explicit operator that tests the run-time type and returns null when it differs.
 * FillListOfSelectTypeNames lists the same five kinds by name.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcPresentationStyleSelect 
    /// </summary>
    public class IfcPresentationStyleSelect: RalriRexDefinedSelect
    {
        public IfcPresentationStyleSelect() {}

        public IfcPresentationStyleSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        /// <summary>
        /// Each string here has a matching pair of operators below; adding a style kind needs both
        /// the name and its two operators.
        /// </summary>
        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcCurveStyle");
            AddToListOfSelectTypeNames("IfcFillAreaStyle");
            AddToListOfSelectTypeNames("IfcNullStyle");
            AddToListOfSelectTypeNames("IfcSurfaceStyle");
            AddToListOfSelectTypeNames("IfcTextStyle");
        }

        public static implicit operator IfcPresentationStyleSelect(IfcCurveStyle ifcObj) { return new IfcPresentationStyleSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcCurveStyle(IfcPresentationStyleSelect input) { return input._IfcObj is IfcCurveStyle ? (IfcCurveStyle)input._IfcObj : null; }  

        public static implicit operator IfcPresentationStyleSelect(IfcFillAreaStyle ifcObj) { return new IfcPresentationStyleSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcFillAreaStyle(IfcPresentationStyleSelect input) { return input._IfcObj is IfcFillAreaStyle ? (IfcFillAreaStyle)input._IfcObj : null; }  

        public static implicit operator IfcPresentationStyleSelect(IfcNullStyle ifcObj) { return new IfcPresentationStyleSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcNullStyle(IfcPresentationStyleSelect input) { return input._IfcObj is IfcNullStyle ? (IfcNullStyle)input._IfcObj : null; }  

        public static implicit operator IfcPresentationStyleSelect(IfcSurfaceStyle ifcObj) { return new IfcPresentationStyleSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcSurfaceStyle(IfcPresentationStyleSelect input) { return input._IfcObj is IfcSurfaceStyle ? (IfcSurfaceStyle)input._IfcObj : null; }  

        public static implicit operator IfcPresentationStyleSelect(IfcTextStyle ifcObj) { return new IfcPresentationStyleSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// Casting a select that holds an IfcCurveStyle to IfcTextStyle gives null instead of
        /// throwing InvalidCastException, because the is check guards the cast.
        /// </summary>
        public static explicit operator IfcTextStyle(IfcPresentationStyleSelect input) { return input._IfcObj is IfcTextStyle ? (IfcTextStyle)input._IfcObj : null; }  

    }
}
