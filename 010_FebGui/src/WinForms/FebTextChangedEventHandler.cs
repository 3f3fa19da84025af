/*
 * Event signature handing handlers the sender and a TextChangedEventArgs for text changes.
 */
namespace FebGui.WinForms {
    public delegate void FebTextChangedEventHandler(object sender, TextChangedEventArgs e);
}
