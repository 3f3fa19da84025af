/*
 * Wraps a colour as either a colour specification or a predefined colour, with implicit
 * conversions in and explicit casts out.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcColour : RalriRexDefinedSelect
    {
        public IfcColour()
        {
        }

        public IfcColour(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcColourSpecification");
            AddToListOfSelectTypeNames("IfcPreDefinedColour");
        }

        public static implicit operator IfcColour(IfcColourSpecification ifcObj) => new IfcColour(ifcObj);
        /// <summary>
        /// Returns null if the held colour is predefined, and throws NullReferenceException if
        /// input itself is null.
        /// </summary>
        public static explicit operator IfcColourSpecification(IfcColour input) => input._IfcObj as IfcColourSpecification;

        public static implicit operator IfcColour(IfcPreDefinedColour ifcObj) => new IfcColour(ifcObj);
        public static explicit operator IfcPreDefinedColour(IfcColour input) => input._IfcObj as IfcPreDefinedColour;
    }
}
