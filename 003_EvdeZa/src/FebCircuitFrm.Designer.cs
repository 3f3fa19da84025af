#region

namespace EvdeZa
{
    #region

    #endregion
    public partial class FebCircuitFrm
    {
        private System.Windows.Forms.RadioButton rbPg2_UPS_Input1;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Input2;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Input3;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Input4;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Output1;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Output2;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Output3;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Output4;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Output5;
        private System.Windows.Forms.RadioButton rbPg2_UPS_Output6;
        private FebGui.WinForms.FebEdit txtPg2_UpsPower;
        private FebGui.WinForms.FebEdit txtPg2_UpsInSecondary;
        private FebGui.WinForms.FebEdit txtPg2_UpsInPrimary;
        private FebGui.WinForms.FebEdit txtPg2_UpsUnSecondary;
        private FebGui.WinForms.FebEdit txtPg2_UpsUnPrimary;
    }
}
#endregion
