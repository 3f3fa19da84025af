using System.Windows.Forms;


using FebGui.WinForms;

namespace FebDokCable
{
    public partial class FrmKabelRegDlg : FebDokBaseForm
    {
        #region ComboBoxEnum

        private enum ComboBoxEnum
        {
            None,
            Manufacturer,
            UseType,
            FireSafety,
            CableType,
            ConductorMaterial,
            NoOfLiveConductors,
            NoOfParallelCables
        }

        #endregion
    }
}
