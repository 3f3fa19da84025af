using System;

namespace FebUtil.Entities
{
    /// <summary>
    /// A list item for binding an earthing arrangement combo: the enum and its display text, as
    /// LiveConductorArrangementEnumItem does for live conductor arrangements.
    /// </summary>
    public class EarthingArrangementEnumItem
    {
        public EarthingArrangementEnum EarthingArrangement { get; set; }
        public String EarthingArrangementEnumText { get { return EarthingArrangement.ToText(); } }

        public EarthingArrangementEnumItem(EarthingArrangementEnum earthingArrangement)
        {
            EarthingArrangement = earthingArrangement;
        }
    }
}
