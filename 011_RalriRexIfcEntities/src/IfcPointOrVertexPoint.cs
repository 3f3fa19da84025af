/*
 * Lets a value be either an IfcPoint or an IfcVertexPoint, stored in _IfcObj of the
 * RalriRexDefinedSelect base. Implicit operators wrap either kind; explicit operators return it,
 * or null when the stored object is the other kind.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcPointOrVertexPoint 
    /// </summary>
    public class IfcPointOrVertexPoint: RalriRexDefinedSelect
    {
        public IfcPointOrVertexPoint() {}

        public IfcPointOrVertexPoint(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcPoint");
            AddToListOfSelectTypeNames("IfcVertexPoint");
        }

        public static implicit operator IfcPointOrVertexPoint(IfcPoint ifcObj) { return new IfcPointOrVertexPoint((RalriRexRoot)ifcObj); }

        /// <summary>
        /// For example, a select made from an IfcVertexPoint yields null here unless IfcVertexPoint
        /// itself derives from IfcPoint.
        /// </summary>
        public static explicit operator IfcPoint(IfcPointOrVertexPoint input) { return input._IfcObj is IfcPoint ? (IfcPoint)input._IfcObj : null; }  

        public static implicit operator IfcPointOrVertexPoint(IfcVertexPoint ifcObj) { return new IfcPointOrVertexPoint((RalriRexRoot)ifcObj); }

        public static explicit operator IfcVertexPoint(IfcPointOrVertexPoint input) { return input._IfcObj is IfcVertexPoint ? (IfcVertexPoint)input._IfcObj : null; }  

    }
}
