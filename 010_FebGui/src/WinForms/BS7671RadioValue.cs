/*
 * Checked to LIM run zero to three, so the default is Checked; notSelected is minus one and must
 * be set explicitly.
 */
namespace FebGui.WinForms {
    public enum BS7671RadioValue {
        Checked,
        NotChecked,
        NotAvail,
        LIM,
        notSelected = -1,
    }
}
