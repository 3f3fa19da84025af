/*
 * Event signature handing handlers the sender and a BS7671RadioEventArgs for selection changes.
 */
namespace FebGui.WinForms {
    public delegate void BS7671RadioSelectionChangedEventHandler(object sender, BS7671RadioEventArgs e);
}
