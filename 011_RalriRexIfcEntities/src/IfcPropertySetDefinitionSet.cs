/*
 * Wraps a List of IfcPropertySetDefinition in a RalriRexDefinedType tagged ReferenceList, with
 * implicit conversions between the wrapper and the list, so either can be passed where the other
 * is expected.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcPropertySetDefinitionSet : RalriRexDefinedType
    {

        public IfcPropertySetDefinitionSet()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.ReferenceList;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the ReferenceList tag is set before the list
        /// is stored; a null list is stored as given.
        /// </summary>
        public IfcPropertySetDefinitionSet(System.Collections.Generic.List<global::RalriRex.IfcEntities.IfcPropertySetDefinition> value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcPropertySetDefinitionSet(System.Collections.Generic.List<global::RalriRex.IfcEntities.IfcPropertySetDefinition> value)
        {
            return new IfcPropertySetDefinitionSet(value);
        }

        public static implicit operator System.Collections.Generic.List<global::RalriRex.IfcEntities.IfcPropertySetDefinition>(IfcPropertySetDefinitionSet input)
        {
            return (System.Collections.Generic.List<global::RalriRex.IfcEntities.IfcPropertySetDefinition>)(((IfcPropertySetDefinitionSet)(input))).InternalValue;
        }

    }
}
