/*
 * Two custom-content modes, with Percent as zero and therefore the default.
 */
namespace FebGui.WinForms {
    public enum DataGridView_CustomContent_Mode {
        Percent,
        Text,
    }
}
