/*
 * Validation event signature whose CancelEventArgs lets a handler set Cancel to reject the value.
 */
using System.ComponentModel;

namespace FebGui.WinForms {
    public delegate void FebValidatingEventHandler(object sender, CancelEventArgs e);
}
