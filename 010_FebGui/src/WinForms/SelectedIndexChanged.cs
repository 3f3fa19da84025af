/*
 * Event signature for index changes, passing only the sender and a plain EventArgs.
 */
using System;

namespace FebGui.WinForms {
    public delegate void SelectedIndexChanged(object sender, EventArgs e);
}
