/*
 * Event signature for committed selection changes, passing the sender and a plain EventArgs.
 */
using System;

namespace FebGui.WinForms {
    public delegate void SelectionChangeCommitted(object sender, EventArgs e);
}
