using FebGui.WinForms;
using FebUtil.Entities;

namespace FebDefinition
{
    /// <summary>
    /// Binds a c-factor choice to a list control with its localized name.
    /// </summary>
    public class CfactorsEnumItem
    {
        public CfactorsEnum Cfactor { get; set; }

        public string CfactorText { get { return FebText.GetRCString("enum_CfactorsEnum_" + Cfactor); } }

        public CfactorsEnumItem(CfactorsEnum cfactor)
        {
            this.Cfactor = cfactor;
        }
    }
}
