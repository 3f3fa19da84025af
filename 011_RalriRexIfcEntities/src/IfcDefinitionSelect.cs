/*
 * Wraps either an object definition or a property definition in one select value, converting in
 * implicitly and back out by explicit cast.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcDefinitionSelect : RalriRexDefinedSelect
    {
        public IfcDefinitionSelect()
        {
        }

        public IfcDefinitionSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcObjectDefinition");
            AddToListOfSelectTypeNames("IfcPropertyDefinition");
        }

        /// <summary>
        /// Each implicit conversion allocates a new wrapper, so converting the same definition
        /// twice gives two distinct wrapper instances.
        /// </summary>
        public static implicit operator IfcDefinitionSelect(IfcObjectDefinition ifcObj) => new IfcDefinitionSelect(ifcObj);
        public static explicit operator IfcObjectDefinition(IfcDefinitionSelect input) => input._IfcObj as IfcObjectDefinition;

        public static implicit operator IfcDefinitionSelect(IfcPropertyDefinition ifcObj) => new IfcDefinitionSelect(ifcObj);
        public static explicit operator IfcPropertyDefinition(IfcDefinitionSelect input) => input._IfcObj as IfcPropertyDefinition;
    }
}
