/*
 * Event signature that passes only the sender and a plain EventArgs, with no flag data.
 */
using System;

namespace FebGui.WinForms {
    public delegate void ColoringFlagChangedEventHandler(object sender, EventArgs e);
}
